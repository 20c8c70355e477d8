namespace Common.Enums
{
    /// <summary>
    /// Rodzaj podmiotu w tabeli Kontrahent.
    /// </summary>
    public enum TypPodmiotuDB
    {
        ofirma
    }
}
