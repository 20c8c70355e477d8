/*
 * Enum helpers that read member attributes by reflection and fall back to the member name when an
 * attribute is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Common.Functions
{
    public static class Tools
    {
        /// <summary>
        /// For example, RodzajSzablonu.DzienneNaleznosci gives "Dzienne należności", while a member
        /// without the attribute gives its own name.
        /// </summary>
        public static string DescriptionAttr(Enum value) => Attr<DescriptionAttribute>(value)?.Description ?? value.ToString();

        public static string DisplayAttr(Enum value) => Attr<DisplayAttribute>(value)?.Name ?? value.ToString();

        /// <summary>
        /// Each value becomes a pair of its integer and its member name, in the value order that
        /// Enum.GetValues returns.
        /// </summary>
        public static List<(int Id, string Nazwa)> EnumToList<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<Enum>().Select(v => (Convert.ToInt32(v), v.ToString())).ToList();
        }

        private static T Attr<T>(Enum value) where T : Attribute
        {
            // GetField returns null for a value that is not a named member, such as a cast number,
            // so callers fall back to ToString.
            return value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(T), false).Cast<T>().FirstOrDefault();
        }
    }
}
