/*
 * Saves and loads whole strings as UTF-16 files in isolated storage scoped to the current user,
 * application domain and assembly; Write and Read use the same store and encoding, so text written
 * by one reads back unchanged.
 */
using System.IO;
using System.IO.IsolatedStorage;
using System.Text;

namespace Galsatia.CyclesCalendar.Helper
{
    public static class IsolatedData
    {
        public static void Write(string fileName, string data)
        {
            // FileMode.Create replaces any earlier file of that name, so each Write keeps only the
            // new text.
            using (var isoFile = GetIsoStore())
            using (var isoStream = new IsolatedStorageFileStream(fileName, FileMode.Create, isoFile))
            {
                byte[] byteArray = ConvertStringToByteArray(data);
                isoStream.Write(byteArray, 0, byteArray.Length);
            }
        }

        public static byte[] ConvertStringToByteArray(string s)
        {
            var e = new UnicodeEncoding();
            return e.GetBytes(s);
        }

        public static string Read(string fileName)
        {
            // FileMode.Open throws when the file is absent, so callers can test Exists first.
            using (var isoFile = GetIsoStore())
            using (var isoStream = new IsolatedStorageFileStream(fileName, FileMode.Open, isoFile))
            using (var reader = new StreamReader(isoStream, new UnicodeEncoding()))
            {
                return reader.ReadToEnd();
            }
        }

        private static IsolatedStorageFile GetIsoStore()
        {
            return IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
                                                IsolatedStorageScope.Assembly, null, null);
        }

        public static bool Exists(string filename)
        {
            return GetIsoStore().FileExists(filename);
        }
    }
}
