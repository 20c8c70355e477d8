using System;

namespace Common.Core.Attributes
{
    /// <summary>
    /// Nazwa panelu konfiguracji, po której program go odnajduje.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationAttribute : Attribute
    {
        public ConfigurationAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
