/*
 * Holds one named value for XML export, written as Name, Value and optionally Position attributes.
 * Position stays -1 and is omitted through the PositionSpecified convention of XmlSerializer
 * unless the three-argument constructor sets a value above zero.
 */
using System;
using System.Xml.Serialization;

namespace Common.Business.Lohn.Data.Contract
{
    [Serializable]
    public class Import
    {
        private const int PositionUnknown = -1;

        public Import()
        {
            this.Position = PositionUnknown;
            this.PositionSpecified = false;
        }

        public Import(string name, string value)
            : this()
        {
            // Null, empty and whitespace-only names all throw ArgumentNullException; the public
            // setters skip this check.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            this.Name = name;
            this.Value = value;
        }

        public Import(string name, string value, int position)
            : this(name, value)
        {
            // Positions start at 1; zero and negatives throw.
            if (position <= 0)
            {
                throw new ArgumentOutOfRangeException("position");
            }

            this.Position = position;
            this.PositionSpecified = true;
        }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("Position")]
        public int Position {get; set;}

        [XmlIgnore]
        public bool PositionSpecified {get; set;}

        [XmlAttribute("Value")]
        public string Value { get; set; }
    }
}
