/*
 * Describes the processing state of one named file, written by XmlSerializer as XML attributes.
 * IsManually and Timestamp are only written when their XmlIgnore Specified companion is true,
 * while IsIgnored has no companion and is always written.
 */
using System;
using System.Xml.Serialization;

namespace Common.Business.Lohn.Data.Contract
{
    [Serializable]
    public class FileStatus
    {
        public FileStatus()
        {
        }

        /// <summary>
        /// Leaves both Specified flags false, so a status built here carries no IsManually or
        /// Timestamp attribute until a caller sets those flags.
        /// </summary>
        public FileStatus(string fileName, FileProcessStatus status)
        {
            this.FileName = fileName;
            this.Status = status;
        }

        [XmlAttribute("FileName")]
        public string FileName { get; set; }

        [XmlAttribute("IsManually")]
        public bool IsManually { get; set; }

        [XmlIgnore]
        public bool IsManuallySpecified { get; set; }

        [XmlAttribute("Status")]
        public FileProcessStatus Status { get; set; }

        [XmlAttribute("Timestamp")]
        public DateTime Timestamp { get; set; }

        [XmlIgnore]
        public bool TimestampSpecified { get; set; }

        [XmlAttribute("UserName")]
        public string UserName { get; set; }

        [XmlAttribute("IsIgnored")]
        public bool IsIgnored { get; set; }
    }
}
