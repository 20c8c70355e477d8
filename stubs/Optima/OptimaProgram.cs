// Stand-in for the FK program (Comarch ERP Optima): operators and each client database's declarations
// are plain text files in its data folder (see README and dane/operatorzy.txt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Optima
{
    public class DeklaracjaOptima
    {
        public string Id { get; set; }
        public string Typ { get; set; }
        public DateTime Data { get; set; }
        public decimal Kwota { get; set; }
        public DateTime? Termin { get; set; }
        public string Status { get; set; }
    }

    public class OptimaProgram
    {
        private readonly string katalog;
        private bool zalogowany;

        public OptimaProgram(string katalog)
        {
            this.katalog = katalog;
        }

        /// <summary>Operator i hasło z pliku operatorzy.txt (wiersze "operator;hasło").</summary>
        public bool Zaloguj(string operatorKod, string haslo)
        {
            zalogowany = Wiersze("operatorzy.txt").Any(w => w.Length == 2 && w[0] == operatorKod && w[1] == haslo);
            return zalogowany;
        }

        public void Wyloguj()
        {
            zalogowany = false;
        }

        /// <summary>
        /// Deklaracje bazy za miesiąc z pliku &lt;baza&gt;.txt, wiersze
        /// "id;typ;okres yyyyMM;data yyyy-MM-dd;kwota;termin yyyy-MM-dd albo pusty;status".
        /// </summary>
        public List<DeklaracjaOptima> Deklaracje(string baza, int rok, int miesiac)
        {
            if (!zalogowany) throw new InvalidOperationException("Operator nie jest zalogowany do programu FK.");
            var okres = $"{rok:0000}{miesiac:00}";
            return Wiersze(baza + ".txt").Where(w => w[2] == okres).Select(w => new DeklaracjaOptima
            {
                Id = w[0],
                Typ = w[1],
                Data = DateTime.ParseExact(w[3], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                Kwota = decimal.Parse(w[4], CultureInfo.InvariantCulture),
                Termin = w[5] == "" ? (DateTime?)null : DateTime.ParseExact(w[5], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                Status = w[6]
            }).ToList();
        }

        private IEnumerable<string[]> Wiersze(string plik)
        {
            var sciezka = Path.Combine(katalog, plik);
            if (!File.Exists(sciezka)) return new string[0][];
            return File.ReadAllLines(sciezka).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split(';').Select(p => p.Trim()).ToArray());
        }
    }
}
