/*
 * Reads the CSV file named by the first argument through GehaltErfassung.CreateFromCsv, then
 * prints each parsed salary row's six fields and finally the row count. With no argument it prints
 * the usage text, and a null result is reported as a missing file.
 */
using System;
using Common.Business.Lohn.Data.Contract;

namespace GehaltImport
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Aufruf: GehaltImport <datei.csv>");
                return;
            }

            GehaltErfassung erfassung = GehaltErfassung.CreateFromCsv(args[0]);
            // CreateFromCsv returns null for a blank or missing path instead of throwing.
            if (erfassung == null)
            {
                Console.WriteLine("Datei nicht gefunden: " + args[0]);
                return;
            }

            foreach (Gehalt gehalt in erfassung.GehaltList)
            {
                Console.WriteLine("{0} {1} {2} {3:yyyy-MM-dd} {4} {5}", gehalt.NetworkMemberId, gehalt.LohnartId, gehalt.Lohnart, gehalt.GueltigAb, gehalt.Einheit, gehalt.Betrag);
            }

            Console.WriteLine("{0} Gehälter gelesen", erfassung.GehaltList.Count);
        }
    }
}
