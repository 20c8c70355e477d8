using Meltalix.Data.Interfaces;
using Optima;

namespace FK.Core
{
    /// <summary>
    /// Program FK (Optima), do którego zalogował się operator.
    /// </summary>
    public class ProgramFK : IProgramFKClass
    {
        public ProgramFK(OptimaProgram optima)
        {
            Optima = optima;
        }

        public OptimaProgram Optima { get; }

        public void Wyloguj()
        {
            Optima.Wyloguj();
        }
    }
}
