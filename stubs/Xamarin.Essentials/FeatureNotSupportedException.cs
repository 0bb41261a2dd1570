// Stand-in for Xamarin.Essentials.FeatureNotSupportedException: thrown when the device lacks a feature.
using System;

namespace Xamarin.Essentials
{
    public class FeatureNotSupportedException : NotSupportedException
    {
    }
}
