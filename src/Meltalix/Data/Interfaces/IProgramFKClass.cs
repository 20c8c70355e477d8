namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Zalogowany program FK.
    /// </summary>
    public interface IProgramFKClass
    {
        void Wyloguj();
    }
}
