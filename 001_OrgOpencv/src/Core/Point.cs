/*
 * Wraps the Java Point and exposes its x and y fields as read-only double properties. Each read
 * fetches the current Java field value, and the field ID is resolved and cached on first access.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Point']"
	[global::Android.Runtime.Register ("org/opencv/core/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Point", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr x_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.core']/class[@name='Point']/field[@name='x']"
		[Register ("x")]
		public double X {
			get {
				// "D" is the JNI signature for double, and the ID is cached so that later reads
				// skip the lookup.
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				return JNIEnv.GetDoubleField (Handle, x_jfieldId);
			}
		}

		static IntPtr y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.core']/class[@name='Point']/field[@name='y']"
		[Register ("y")]
		public double Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				// No value is held on the C# side, so a change to the Java field shows up on the
				// next read.
				return JNIEnv.GetDoubleField (Handle, y_jfieldId);
			}
		}
	}
}
