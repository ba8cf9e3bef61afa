// Stand-in for the outside library LabVolt.Settings: display names of enum members, read from the
// resources that each member's Translation attribute names, in the enum's own assembly.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace LabVolt.Settings
{
    /// <summary>
    /// Names the resources and the key that hold an enum member's display name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TranslationAttribute : Attribute
    {
        public TranslationAttribute(string resourceBaseName, string key)
        {
            this.ResourceBaseName = resourceBaseName;
            this.Key = key;
        }

        public string ResourceBaseName { get; private set; }

        public string Key { get; private set; }
    }

    /// <summary>
    /// Gives the display names of enum members.
    /// </summary>
    public static class EnumLocalization
    {
        private static readonly Dictionary<string, ResourceManager> managers = new Dictionary<string, ResourceManager>();

        /// <summary>
        /// The text of the member's Translation key, or the member's name when it has none.
        /// </summary>
        public static string GetTranslatedText(Enum value)
        {
            Type type = value.GetType();
            FieldInfo field = type.GetField(value.ToString());
            TranslationAttribute translation = field == null ? null : (TranslationAttribute)Attribute.GetCustomAttribute(field, typeof(TranslationAttribute));
            if (translation == null)
            {
                return value.ToString();
            }

            ResourceManager manager;
            lock (managers)
            {
                string id = type.Assembly.FullName + "|" + translation.ResourceBaseName;
                if (!managers.TryGetValue(id, out manager))
                {
                    manager = new ResourceManager(translation.ResourceBaseName, type.Assembly);
                    managers.Add(id, manager);
                }
            }
            return manager.GetString(translation.Key) ?? value.ToString();
        }
    }
}
