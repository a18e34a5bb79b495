// Stand-in for Android.Runtime: the resource designer hook and the attributes and enums the app's code names.
using System;
using System.Linq;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BelteVel.Tests")]

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        static bool _done;

        /// <summary>The app's Resource class, named by its ResourceDesigner attribute.</summary>
        public static Type ApplicationResource
        {
            get
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var attribute = assembly.GetCustomAttributes<ResourceDesignerAttribute>().FirstOrDefault(a => a.IsApplication);
                    if (attribute != null)
                        return assembly.GetType(attribute.FullName);
                }
                return null;
            }
        }

        /// <summary>Calls the app's Resource.UpdateIdValues() once, as the runtime does at start.</summary>
        public static void UpdateIdValues()
        {
            if (_done)
                return;
            _done = true;
            ApplicationResource?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }
    }
}
