/*
 * Defines protobuf-net message contracts for salary models: an ImportFile carries a list of
 * GehaltsModell entries, each with id, name and hinweis plus two row lists, zeilen and zeilenzeit.
 * Both row types use tags 1 to 6 for the same fields, and only GehaltsModellZeile adds
 * einmalbetrag as tag 7. On the wire each member is identified by its ProtoMember number, not its
 * name, so renumbering breaks data already written while renaming a property does not. Every class
 * implements IExtensible to keep fields with unknown tags.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Common.Business.Lohn.Data.Contract
{
    [Serializable]
    [ProtoContract(Name = @"GehaltsModellZeile")]
    public class GehaltsModellZeile : IExtensible
    {
        /// <summary>
        /// Carries no ProtoMember and is skipped by XmlSerializer, so neither of them stores it and
        /// it must be set again after reading.
        /// </summary>
        [XmlIgnore]
        public int ModellNummer { get; set; }

        public GehaltsModellZeile()
        {
        }

        private int _feld;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it holds its default, such as 0
        /// or false; TwosComplement encodes it as a plain varint, where a negative value takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"feld", DataFormat = DataFormat.TwosComplement)]
        public int feld
        {
            get { return _feld; }
            set { _feld = value; }
        }

        private string _bezeichung;
        [ProtoMember(2, IsRequired = true, Name = @"bezeichung", DataFormat = DataFormat.Default)]
        public string bezeichung
        {
            get { return _bezeichung; }
            set { _bezeichung = value; }
        }

        private bool _anzeige;
        [ProtoMember(3, IsRequired = true, Name = @"anzeige", DataFormat = DataFormat.Default)]
        public bool anzeige
        {
            get { return _anzeige; }
            set { _anzeige = value; }
        }

        private int _startmonat;
        [ProtoMember(4, IsRequired = true, Name = @"startmonat", DataFormat = DataFormat.TwosComplement)]
        public int startmonat
        {
            get { return _startmonat; }
            set { _startmonat = value; }
        }

        private Zyklus _zyklus;
        /// <summary>
        /// The enum goes over the wire as its integer value, 0 for Monatlich up to 3 for Jaehrlich.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"zyklus", DataFormat = DataFormat.TwosComplement)]
        public Zyklus zyklus
        {
            get { return _zyklus; }
            set { _zyklus = value; }
        }

        private int _lohnart;
        [ProtoMember(6, IsRequired = true, Name = @"lohnart", DataFormat = DataFormat.TwosComplement)]
        public int lohnart
        {
            get { return _lohnart; }
            set { _lohnart = value; }
        }

        private bool _einmalbetrag;
        [ProtoMember(7, IsRequired = true, Name = @"einmalbetrag", DataFormat = DataFormat.Default)]
        public bool einmalbetrag
        {
            get { return _einmalbetrag; }
            set { _einmalbetrag = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net a store, created on first request when createIfMissing is true, that
        /// holds fields with tags this class does not declare, so data from a newer contract
        /// survives a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoContract(Name = @"GehaltsModellZeitZeile")]
    public class GehaltsModellZeitZeile : IExtensible
    {
        /// <summary>
        /// Has the same first six fields and tags as GehaltsModellZeile but no einmalbetrag and no
        /// ModellNummer.
        /// </summary>
        public GehaltsModellZeitZeile()
        {
        }

        private int _feld;
        [ProtoMember(1, IsRequired = true, Name = @"feld", DataFormat = DataFormat.TwosComplement)]
        public int feld
        {
            get { return _feld; }
            set { _feld = value; }
        }

        private string _bezeichung;
        [ProtoMember(2, IsRequired = true, Name = @"bezeichung", DataFormat = DataFormat.Default)]
        public string bezeichung
        {
            get { return _bezeichung; }
            set { _bezeichung = value; }
        }

        private bool _anzeige;
        [ProtoMember(3, IsRequired = true, Name = @"anzeige", DataFormat = DataFormat.Default)]
        public bool anzeige
        {
            get { return _anzeige; }
            set { _anzeige = value; }
        }

        private int _startmonat;
        [ProtoMember(4, IsRequired = true, Name = @"startmonat", DataFormat = DataFormat.TwosComplement)]
        public int startmonat
        {
            get { return _startmonat; }
            set { _startmonat = value; }
        }

        private Zyklus _zyklus;
        [ProtoMember(5, IsRequired = true, Name = @"zyklus", DataFormat = DataFormat.TwosComplement)]
        public Zyklus zyklus
        {
            get { return _zyklus; }
            set { _zyklus = value; }
        }

        private int _lohnart;
        [ProtoMember(6, IsRequired = true, Name = @"lohnart", DataFormat = DataFormat.TwosComplement)]
        public int lohnart
        {
            get { return _lohnart; }
            set { _lohnart = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoContract(Name = @"GehaltsModell")]
    public class GehaltsModell : IExtensible
    {
        public GehaltsModell()
        {
        }

        private int _id;
        /// <summary>
        /// The scalar fields use tags 100 to 102, clear of tags 1 and 11 used by the two row lists.
        /// </summary>
        [ProtoMember(100, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [ProtoMember(101, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _hinweis;
        [ProtoMember(102, IsRequired = true, Name = @"hinweis", DataFormat = DataFormat.Default)]
        public string hinweis
        {
            get { return _hinweis; }
            set { _hinweis = value; }
        }

        /// <summary>
        /// Read-only and created with the object, so the list is never null; having no setter, it
        /// is filled by protobuf-net through the getter when reading and cannot be replaced.
        /// </summary>
        private readonly List<GehaltsModellZeile> _zeilen = new List<GehaltsModellZeile>();
        /// <summary>
        /// An empty list writes no bytes at all, so after reading it comes back empty, not null.
        /// </summary>
        [ProtoMember(1, Name = @"zeilen", DataFormat = DataFormat.Default)]
        public List<GehaltsModellZeile> zeilen
        {
            get { return _zeilen; }
        }

        private readonly List<GehaltsModellZeitZeile> _zeilenzeit = new List<GehaltsModellZeitZeile>();
        [ProtoMember(11, Name = @"zeilenzeit", DataFormat = DataFormat.Default)]
        public List<GehaltsModellZeitZeile> zeilenzeit
        {
            get { return _zeilenzeit; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoContract(Name = @"ImportFile")]
    public class ImportFile : IExtensible
    {
        public ImportFile()
        {
        }

        /// <summary>
        /// Top-level message: a file is just a repeated list of models under tag 1, each written as
        /// a nested message.
        /// </summary>
        private readonly List<GehaltsModell> _gehaltmodelle = new List<GehaltsModell>();
        [ProtoMember(1, Name = @"gehaltmodelle", DataFormat = DataFormat.Default)]
        public List<GehaltsModell> gehaltmodelle
        {
            get { return _gehaltmodelle; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"Zyklus")]
    public enum Zyklus
    {
        /// <summary>
        /// Later values follow by position after the explicit 0, so inserting a member shifts the
        /// numbers of those after it and changes how stored data is read.
        /// </summary>
        Monatlich = 0,
        Vierteljaehrlich,
        Halbjaehrlich,
        Jaehrlich
    }
}
