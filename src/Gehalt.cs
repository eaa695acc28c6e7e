/*
 * Turns a semicolon-separated text file into a GehaltErfassung holding one Gehalt per data line.
 * CreateFromCsv skips the first line, splits each following line with a regex into six fields,
 * strips surrounding quotes and converts each field into the matching Gehalt property in fixed
 * order. An empty field leaves its property at the default. A line that does not give six fields,
 * or whose values fail to convert, aborts the whole read with a FormatException naming that line,
 * and nothing read so far is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Common.Business.Lohn.Data.Contract
{
    /// <summary>
    ///		Repräsenatation Gehalt für Lohnmanager 10 Import
    /// </summary>
    public class Gehalt
    {
        /// <summary>
        ///		NetworkMemberId, Identifiezierbare ID im Lohnsystem
        /// </summary>
        public string NetworkMemberId { get; set; }

        /// <summary>
        ///		LohnartId. Identifikationsnummer. Auf Lohnbuchungsartstamm suchen!
        /// </summary>
        public string LohnartId { get; set; }

        /// <summary>
        ///		Lohnart. Lohnsteuerschlüssel
        /// </summary>
        public int Lohnart { get; set; }

        /// <summary>
        ///		Gültig Ab. Wenn null, dann heute
        /// </summary>
        public DateTime? GueltigAb { get; set; }

        /// <summary>
        ///		Einheit. Einheit: Faktor, Prozent oder Betrag
        /// </summary>
        public int Einheit { get; set; }

        /// <summary>
        ///		Betrag. 
        /// </summary>
        public decimal Betrag { get; set; }
    }

    /// <summary>
    /// Holds the parsed records; the constructor creates an empty list so CreateFromCsv can append
    /// without a null check.
    /// </summary>
    public class GehaltErfassung
    {

        public List<Gehalt> GehaltList { get; set; }


        /// <summary>
        ///		Erstellen aus CSV
        /// </summary>
        /// <remarks>
        ///		Datenstruktur:
        ///			1. eindeutige Identifizierungsmerkmal
        ///			2. Lohnartnummer
        ///			3. Lohnartnummer; DATEV-Lohnartnummer wenn sie unterschiedlich Lohnart ist. Sonst wie 1.
        ///			4. Datum für Betriebsbezug in der Form JJJJMM
        ///			5. Die Art des Bezugsbetrags: Faktor, Prozent oder Betrag
        ///			6. Bezugsbetrag    
        /// </remarks>
        public static GehaltErfassung CreateFromCsv(string path)
        {
            // A blank path and a missing file both yield null rather than an empty result, so
            // callers must check for null.
            if (string.IsNullOrWhiteSpace(path))
            {
                return null;
            }

            if (!File.Exists(path))
            {
                return null;
            }

            GehaltErfassung result = new GehaltErfassung();

            using (var stream = new StreamReader(path))
            {
                // Each match is one field: either a quoted run in which doubled quotes count as
                // part of it, or any text up to the next semicolon. The lookbehind lets a match
                // start only at line start or right after a semicolon. For a;b;;d;e;f this gives
                // six matches with an empty third one, while a trailing semicolon adds a seventh,
                // empty match.
                Regex parser = new Regex("(?<=^|;)(\"(?:[^\"]|\"\")*\"|[^;]*)");
                // Used only as a test: a value containing two quote characters has its first and
                // last character cut off.
                Regex removeQuotes = new Regex("\".*\"");

                string l = stream.ReadLine(); // First line is a comment line
                // If the file holds only the comment line, this reads null and the loop never
                // runs, so an empty list is returned.
                l = stream.ReadLine();

                // Reading stops at end of file or at the first empty line, so data after a blank
                // line is ignored.
                while (!string.IsNullOrEmpty(l))
                {
                    MatchCollection matches = parser.Matches(l);
                    if (matches.Count == 6)
                    {
                        try
                        {
                            Gehalt gehalt = new Gehalt();
                            int matchIndex = 0;

                            string value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (0 < value.Length)
                            {
                                gehalt.NetworkMemberId = value;
                            }

                            value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (0 < value.Length)
                            {
                                gehalt.LohnartId = value;
                            }

                            value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (0 < value.Length)
                            {
                                // Convert.ToInt32 throws on non-numeric text, which the catch
                                // below turns into a FormatException for the line.
                                gehalt.Lohnart = Convert.ToInt32(value);
                            }

                            value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (!string.IsNullOrEmpty(value))
                            {
                                // Exactly six characters are read as yyyyMM, giving the first day
                                // of that month at midnight; any other length goes through
                                // Convert.ToDateTime with the invariant culture.
                                gehalt.GueltigAb = value.Length == 6 ? DateTime.ParseExact(value, "yyyyMM", CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                            }

                            value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (0 < value.Length)
                            {
                                gehalt.Einheit = Convert.ToInt32(value);
                            }

                            value = matches[matchIndex++].Value;
                            if (removeQuotes.IsMatch(value))
                            {
                                value = value.Substring(1, value.Length - 2);
                            }
                            if (0 < value.Length)
                            {
                                // The invariant culture needs a dot as decimal separator, so 12.50
                                // reads as 12.5.
                                gehalt.Betrag = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                            }

                            result.GehaltList.Add(gehalt);
                        }
                        catch (Exception ex)
                        {
                            // Wraps the conversion error so the message carries the raw line;
                            // records added before it are dropped with the result.
                            throw new FormatException("Zeile kann nicht gelesen werden: " + l, ex);
                        }
                    }
                    else
                    {
                        // Thrown outside the try block, so it reaches the caller unwrapped.
                        throw new FormatException("Zeile hat nicht 6 Felder: " + l);
                    }

                    l = stream.ReadLine();
                }
            }

            return result;
        }

        public GehaltErfassung()
        {
            this.GehaltList = new List<Gehalt>();
        }
    }
}
