/*
 * Each member's Description is what Tools.DescriptionAttr returns, so editing a Description
 * changes the text shown and matched. Reordering members changes their integer values, which
 * Tools.EnumToList exposes as Id.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Rodzaj szablonu wiadomości; opis jest pokazywany i zapisywany w Szablony.Rodzaj.
    /// </summary>
    public enum RodzajSzablonu
    {
        [Description("Nieokreślony")]
        Nieokreslony,
        [Description("Kara")]
        Kara,
        [Description("Przedawnienie")]
        Przedawnienie,
        [Description("Monity")]
        Monity,
        [Description("Taski")]
        Taski,
        [Description("Sprawy")]
        Sprawy,
        [Description("Wieczysty")]
        Wieczysty,
        [Description("Rzecz")]
        Rzecz,
        [Description("Wezwania")]
        Wezwania,
        [Description("Dzienne należności")]
        DzienneNaleznosci
    }
}
