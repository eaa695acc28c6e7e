/*
 * Checks the payroll contract types in three ways: CSV parsing through GehaltErfassung,
 * protobuf-net round trips, and XmlSerializer round trips. ToXml and FromXml serialize through
 * in-memory strings, so each XML test writes an object, reads it back and compares the fields.
 * ReadCsv lets CSV tests supply file content inline by going through a temporary file. No state is
 * shared between tests.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Common.Business.Lohn.Data.Contract;
using Xunit;

namespace Common.Business.Lohn.Data.Contract.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// A new XmlSerializer is built for typeof(T), so T must be the concrete contract type for
        /// the root element to match on the way back.
        /// </summary>
        private static string ToXml<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        private static T FromXml<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        private static GehaltErfassung ReadCsv(string content)
        {
            // GetTempFileName creates an empty file, which WriteAllText then overwrites. The
            // finally block removes the file even when CreateFromCsv throws FormatException, as
            // the failure tests expect.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, content);
                return GehaltErfassung.CreateFromCsv(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CreateFromCsv_ReadsEachFieldQuotedAndBare()
        {
            // The first line is a comment and is not read as data. Row one quotes every field and
            // row two leaves them bare, so both forms must give the same typed values.
            GehaltErfassung erfassung = ReadCsv(
                "Kommentar\n" +
                "\"M-1\";\"L1\";\"100\";\"2019-05-01\";\"3\";\"3250.50\"\n" +
                "M-2;L2;210;201906;1;1.5\n");

            // The cast on the first date makes the array's tuples use DateTime?, so both sequences
            // share one tuple type. The second row's six-digit year-month value is expected to
            // become the first day of that month, and amounts use a period as decimal separator.
            Assert.Equal(new[] { ("M-1", "L1", 100, (DateTime?)new DateTime(2019, 5, 1), 3, 3250.50m), ("M-2", "L2", 210, new DateTime(2019, 6, 1), 1, 1.5m) },
                erfassung.GehaltList.ConvertAll(g => (g.NetworkMemberId, g.LohnartId, g.Lohnart, g.GueltigAb, g.Einheit, g.Betrag)));
        }

        [Fact]
        public void CreateFromCsv_GivesNullForBlankOrMissingPath()
        {
            // A whitespace-only path and a random file name that cannot exist must both give null
            // rather than an exception.
            Assert.Null(GehaltErfassung.CreateFromCsv(" "));
            Assert.Null(GehaltErfassung.CreateFromCsv(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv")));
        }

        [Fact]
        public void CreateFromCsv_SkipsCommentStopsAtEmptyLineAndRefusesBadRows()
        {
            // The first row is well formed but is still skipped as the comment line. The quoted
            // "D;E" keeps its semicolon as part of the value. The empty line ends reading, so row
            // F never appears.
            GehaltErfassung erfassung = ReadCsv(
                "K0;L0;1;2019-01-01;1;1\n" +
                "A;L1;1;2019-01-01;1;1\n" +
                "\"D;E\";L4;1;2019-01-01;1;1\n" +
                "\n" +
                "F;L5;1;2019-01-01;1;1\n");

            Assert.Equal(new[] { "A", "D;E" }, erfassung.GehaltList.ConvertAll(g => g.NetworkMemberId));
            // The second data row has five fields instead of six, and the whole read fails even
            // though the row before it was valid.
            Assert.Throws<FormatException>(() => ReadCsv("K\nA;L1;1;2019-01-01;1;1\nB;L2;1;2019-01-01;1\n"));
            // A non-numeric third field must fail with FormatException rather than being skipped.
            Assert.Throws<FormatException>(() => ReadCsv("K\nC;L3;keine;2019-01-01;1;1\n"));
        }

        [Fact]
        public void ImportFile_RoundTripsThroughProtobuf()
        {
            var modell = new GehaltsModell { id = 7, name = "Tarif", hinweis = "Hinweis" };
            modell.zeilen.Add(new GehaltsModellZeile { feld = 1, bezeichung = "Grundlohn", anzeige = true, startmonat = 1, zyklus = Zyklus.Monatlich, lohnart = 100, einmalbetrag = false });
            modell.zeilenzeit.Add(new GehaltsModellZeitZeile { feld = 2, bezeichung = "Stunden", anzeige = false, startmonat = 3, zyklus = Zyklus.Vierteljaehrlich, lohnart = 200 });
            var file = new ImportFile();
            file.gehaltmodelle.Add(modell);

            ImportFile read;
            using (var stream = new MemoryStream())
            {
                ProtoBuf.Serializer.Serialize(stream, file);
                // The stream is rewound after writing; otherwise deserialization would start at
                // the end and read nothing.
                stream.Position = 0;
                read = ProtoBuf.Serializer.Deserialize<ImportFile>(stream);
            }

            // Assert.Single both checks that the list has one entry and returns it for the field
            // checks.
            GehaltsModell readModell = Assert.Single(read.gehaltmodelle);
            Assert.Equal((7, "Tarif", "Hinweis"), (readModell.id, readModell.name, readModell.hinweis));
            GehaltsModellZeile zeile = Assert.Single(readModell.zeilen);
            // GehaltsModellZeile carries einmalbetrag; the time row below is compared without it.
            Assert.Equal((1, "Grundlohn", true, 1, Zyklus.Monatlich, 100, false), (zeile.feld, zeile.bezeichung, zeile.anzeige, zeile.startmonat, zeile.zyklus, zeile.lohnart, zeile.einmalbetrag));
            GehaltsModellZeitZeile zeitZeile = Assert.Single(readModell.zeilenzeit);
            Assert.Equal((2, "Stunden", false, 3, Zyklus.Vierteljaehrlich, 200), (zeitZeile.feld, zeitZeile.bezeichung, zeitZeile.anzeige, zeitZeile.startmonat, zeitZeile.zyklus, zeitZeile.lohnart));
        }

        [Fact]
        public void FileStatus_RoundTripsThroughXml()
        {
            var status = new FileStatus("lohn.csv", FileProcessStatus.Processed) { UserName = "anna", IsIgnored = true };

            FileStatus read = FromXml<FileStatus>(ToXml(status));

            Assert.Equal(("lohn.csv", FileProcessStatus.Processed, "anna", true), (read.FileName, read.Status, read.UserName, read.IsIgnored));
        }

        [Fact]
        public void FileStatus_WritesTimestampAndIsManuallyOnlyWhenSpecified()
        {
            // Timestamp and IsManually get values, but their Specified flags stay false.
            var status = new FileStatus("lohn.csv", FileProcessStatus.New) { Timestamp = new DateTime(2020, 1, 2), IsManually = true };

            string xml = ToXml(status);
            // With the Specified companions false, XmlSerializer leaves out those attributes even
            // though the values are set.
            Assert.DoesNotContain("Timestamp=", xml);
            Assert.DoesNotContain("IsManually=", xml);

            // Only after the flags are set are the values written and read back.
            status.TimestampSpecified = true;
            status.IsManuallySpecified = true;
            FileStatus read = FromXml<FileStatus>(ToXml(status));
            Assert.Equal(new DateTime(2020, 1, 2), read.Timestamp);
            Assert.True(read.IsManually);
        }

        [Fact]
        public void Import_RoundTripsThroughXml()
        {
            Import read = FromXml<Import>(ToXml(new Import("Lohnart", "100", 3)));

            Assert.Equal(("Lohnart", "100", 3), (read.Name, read.Value, read.Position));
        }

        [Fact]
        public void Import_ChecksArgumentsAndWritesPositionOnlyWhenGiven()
        {
            // A whitespace-only name counts as missing and raises ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new Import(" ", "1"));
            // Position must be at least 1: zero and negative values are both rejected.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Import("Name", "1", 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Import("Name", "1", -2));

            // Without a position argument no Position attribute is written; a given position
            // appears as an attribute.
            Assert.DoesNotContain("Position=", ToXml(new Import("Name", "1")));
            Assert.Contains("Position=\"2\"", ToXml(new Import("Name", "1", 2)));
        }

        [Fact]
        public void Kostenrechnung_ReadsFromXml()
        {
            // The root element uses the default namespace expected by Kostenrechnung; Element text
            // becomes Value and nummer is read as a long.
            Kostenrechnung read = FromXml<Kostenrechnung>(
                "<Kostenrechnung xmlns=\"https://www.telrovo.com/staffandtimes/costaccounting\">" +
                "<Kostenstellen><Element nummer=\"10\" bezeichnung=\"Verwaltung\">KST</Element></Kostenstellen>" +
                "<Kostentraeger><Element nummer=\"20\" bezeichnung=\"Projekt\">KTR</Element></Kostentraeger>" +
                "</Kostenrechnung>");

            Element stelle = Assert.Single(read.Kostenstellen);
            Assert.Equal((10L, "Verwaltung", "KST"), (stelle.nummer, stelle.bezeichnung, stelle.Value));
            Element traeger = Assert.Single(read.Kostentraeger);
            Assert.Equal((20L, "Projekt", "KTR"), (traeger.nummer, traeger.bezeichnung, traeger.Value));
        }

        [Fact]
        public void LohnFirma_RoundTripsThroughXml()
        {
            // The two enum values are written only because their Specified flags are true; without
            // the flags they would be omitted and read back as defaults.
            var firma = new LohnFirma
            {
                Bezeichnung1 = "Muster GmbH",
                Bearbeitungsmonat = new DateTime(2020, 3, 1),
                Wirtschaftsbereich = LohnFirmaWirtschaftsbereich.Baugewerbe,
                WirtschaftsbereichSpecified = true,
                Lohnprogramm = LohnFirmaLohnprogramm.DATEV,
                LohnprogrammSpecified = true,
                features = new[] { new LohnFirmaFeature { description = "Bewegungsdaten", Value = true } },
                Betrieb = new[] { new LohnFirmaBetrieb { Name = "Werk", Betriebsnummer = "12345678", isHauptbetrieb = true, isHauptbetriebSpecified = true } },
            };

            LohnFirma read = FromXml<LohnFirma>(ToXml(firma));

            Assert.Equal(("Muster GmbH", new DateTime(2020, 3, 1)), (read.Bezeichnung1, read.Bearbeitungsmonat));
            Assert.Equal((LohnFirmaWirtschaftsbereich.Baugewerbe, LohnFirmaLohnprogramm.DATEV), (read.Wirtschaftsbereich, read.Lohnprogramm));
            LohnFirmaFeature feature = Assert.Single(read.features);
            Assert.Equal(("Bewegungsdaten", true), (feature.description, feature.Value));
            LohnFirmaBetrieb betrieb = Assert.Single(read.Betrieb);
            Assert.Equal(("Werk", "12345678", true), (betrieb.Name, betrieb.Betriebsnummer, betrieb.isHauptbetrieb));
        }

        [Fact]
        public void Personal_RoundTripsThroughXml()
        {
            // Kunde is set so that the NotNull check below has an element to read back.
            var personal = new Personal { Version = Personal.CurrentVersion, Kunde = new PersonalKunde() };

            string xml = ToXml(personal);
            Personal read = FromXml<Personal>(xml);

            // The serialized XML must carry the interface schema namespace.
            Assert.Contains("http://www.dorrinex.de/Lohnportal/Schnittstelle/2010/XMLSchema", xml);
            // The test fixes the version string that CurrentVersion yields after a round trip.
            Assert.Equal("2015_2", read.Version);
            Assert.NotNull(read.Kunde);
        }
    }
}
