/*
 * Member names must match exactly the FK declaration type text that DeklaracjeLoader parses with
 * Enum.Parse.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Enums
{
    /// <summary>
    /// Periodyczne deklaracje PIT/CIT.
    /// </summary>
    public enum TypDeklaracji
    {
        [Display(Name = "PIT")]
        PIT,
        [Display(Name = "CIT")]
        CIT
    }
}
