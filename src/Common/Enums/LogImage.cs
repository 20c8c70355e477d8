namespace Common.Enums
{
    /// <summary>
    /// Obrazki dziennika wysyłki, w kolejności listy obrazków okna wysyłki.
    /// </summary>
    public enum LogImage
    {
        Pozycja,
        Potwierdzony,
        NieDostarczony,
        Info
    }
}
