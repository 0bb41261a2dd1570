// Stand-in for Java.Interop's member access used by bindings of the newer style (002): JniPeerMembers and its field and
// method accessors, JniType, JniObjectReference, JniArgumentValue, IJavaPeerable, JavaTypeParametersAttribute.
// No Java VM here: every field read, method call and type lookup does nothing and returns the type's default.
using System;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
		}
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Each constructor ignores its value in this stub, unlike Java.Interop's JniArgumentValue,
	/// which holds it for the JNI call.
	/// </summary>
	public struct JniArgumentValue
	{
		public JniArgumentValue (bool value)
		{
		}

		public JniArgumentValue (sbyte value)
		{
		}

		public JniArgumentValue (int value)
		{
		}

		public JniArgumentValue (IntPtr value)
		{
		}
	}

	public class JniType
	{
		public JniObjectReference PeerReference => default;
	}

	public class JniPeerMembers
	{
		/// <summary>
		/// jniPeerTypeName is dropped in this stub, unlike Java.Interop's JniPeerMembers, which
		/// keeps it as JniPeerTypeName.
		/// </summary>
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			InstanceFields = new JniInstanceFields ();
			InstanceMethods = new JniInstanceMethods ();
			StaticFields = new JniStaticFields ();
			StaticMethods = new JniStaticMethods ();
		}

		public Type ManagedPeerType { get; }

		// The Java class is looked up through the VM: none here.
		public JniType JniPeerType => null;

		public JniInstanceFields InstanceFields { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticFields StaticFields { get; }

		public JniStaticMethods StaticMethods { get; }

		public sealed class JniInstanceFields
		{
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
			}
		}

		public sealed class JniInstanceMethods
		{
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}
		}

		public sealed class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember) => default;

			public void SetValue (string encodedMember, JniObjectReference value)
			{
			}
		}

		public sealed class JniStaticMethods
		{
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}
	}
}
