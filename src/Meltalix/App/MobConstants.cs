using System;
using System.IO;

namespace Meltalix.App
{
    public static class MobConstants
    {
        /// <summary>
        /// Katalog danych programu w profilu użytkownika (tworzony przy pierwszym użyciu).
        /// </summary>
        public static readonly string PROGRAM_DATA_DIR = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Synchronizacja")).FullName;
    }
}
