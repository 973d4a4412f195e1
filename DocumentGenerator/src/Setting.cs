/*
 * Holds process-wide configuration in static fields and mirrors it to two XML files under
 * SettingPath. GetSetting reads DocSetting.xml into the private fields by tag name, parsing format
 * entries into enum values. SetSetting writes the current field values back into the same file and
 * saves it. RefundNoticeGetSetting and RefundNoticeSetSetting do the same for three Position
 * values in FileName.xml, and the setter creates any elements that are missing. Properties are
 * thin wrappers over the shared fields, so whatever any caller assigns is what the next save
 * writes; SettingPath must be assigned before any load or save.
 */
using System;
using System.IO;
using System.Security;
using System.Xml;

namespace DocumentGenerator
{
    /// <summary>
    /// All members are static, so there is one copy of every setting per process and no instance to
    /// pass around; readers see whatever the last load or assignment left.
    /// </summary>
    public static class Setting
    {
        // UnConverter MIR/MIT File related Setting
        public static string OutputFileName;
        /// <summary>
        /// InputFileName, OutputFileFormat and OutputFileType, like OutputFileName above, are never
        /// read from or written to either XML file; they hold only what callers assign at run time.
        /// </summary>
        public static string InputFileName;
        public static EnumDocumentConverter.FileFormat OutputFileFormat;
        public static EnumDocumentConverter.Doctype OutputFileType;
        // Declaring private Setting Parameters
        private static string _URL;
        /// <summary>
        /// Backing fields for values stored in DocSetting.xml: GetSetting fills them and SetSetting
        /// writes them out. The string ones stay null until one of those methods, or a property
        /// setter, assigns them.
        /// </summary>
        private static string _logoPath;
        private static string _viewTrip;
        private static string _inputDCDirectory;
        private static string _outputDirectory;
        private static string _inputDirectory;
        private static string _logDirectory;
        private static string __UnconverterMIRDirectory;
        /// <summary>
        /// Each format field is parsed by GetSetting from the uppercased text of its element and
        /// saved by SetSetting as the enum member name.
        /// </summary>
        private static EnumDocumentConverter.FileFormat _agentCoupon;
        private static EnumDocumentConverter.FileFormat _paxReceipt;
        private static EnumDocumentConverter.FileFormat _creditCCF;
        private static EnumDocumentConverter.FileFormat _refund;
        private static EnumDocumentConverter.FileFormat _AuditCoupon;
        private static EnumDocumentConverter.FileFormat _ExchangeAuthorization;
        private static EnumDocumentConverter.FileFormat _General;
        /// <summary>
        /// Kept as raw text: this class does no parsing or range check on it.
        /// </summary>
        private static string _DCDirectoryScanFrequency;
        /// <summary>
        /// Public although it also backs PaxLogo; writing the field directly or through the
        /// property has the same effect, and SetSetting saves it under the PaxReceiptLogo element.
        /// </summary>
        public static string _paxLogo;
        /// <summary>
        /// Loaded from EnableUnconvertedWindow by GetSetting. It is the only value that method
        /// reads which SetSetting never writes back, so a change here lasts only until the next
        /// GetSetting.
        /// </summary>
        public static string _UnconverteredWindowStatus;
        /// <summary>
        /// Shares storage with the public field _UnconverteredWindowStatus, so a write through
        /// either is visible through both.
        /// </summary>
        public static string UnconverterWindowStatus
        {
            get { return _UnconverteredWindowStatus; }
            set { _UnconverteredWindowStatus = value; }
        }

        /// <summary>
        /// Folder holding DocSetting.xml and FileName.xml; file names are joined with a backslash,
        /// so "C:\App" gives "C:\App\DocSetting.xml". Must be set before any of the four load and
        /// save methods run.
        /// </summary>
        public static string SettingPath;
        // Declaring the public Property for private Setting attribute
        public static string InputDCDirectory
        {
            get { return (_inputDCDirectory); }
            set { _inputDCDirectory = value; }
        }
        public static string OutputDirectory
        {
            get { return (_outputDirectory); }
            set { _outputDirectory = value; }
        }

        public static string InputDirectory
        {
            get { return (_inputDirectory); }
            set { _inputDirectory = value; }
        }
        public static string LogDirectory
        {
            get { return (_logDirectory); }
            set { _logDirectory = value; }
        }
        #region UnConvertedMIR Settings
        /// <summary>
        /// Not touched by any load or save method in this class.
        /// </summary>
        public static string UnConvertedMIRfileName;
        /// <summary>
        /// The Unconverted values are read by GetSetting and written by SetSetting through the
        /// existing Value child of each element, unlike most fields above, whose elements
        /// SetSetting rebuilds.
        /// </summary>
        private static string _unconvertedReqLogo;
        private static string _unconvertedViewTrip;
        public static string UnconvertedReqLogo
        {
            get { return (_unconvertedReqLogo); }
            set { _unconvertedReqLogo = value; }
        }

        public static string UnconvertedViewTrip
        {
            get { return (_unconvertedViewTrip); }
            set { _unconvertedViewTrip = value; }
        }
        private static string _unconvertedURL;
        public static string UnconvertedURL
        {
            get { return (_unconvertedURL); }
            set { _unconvertedURL = value; }
        }
        /// <summary>
        /// Not part of either XML file; holds only what a caller last assigned.
        /// </summary>
        private static string _actionPerformed;
        public static string ActionPerformed
        {
            get { return (_actionPerformed); }
            set { _actionPerformed = value; }
        }

        private static string _unconvertedRloc;
        public static string UnconvertedRloc
        {
            get { return (_unconvertedRloc); }
            set { _unconvertedRloc = value; }
        }

        private static string _unconvertedLastName;
        public static string UnconvertedLastName
        {
            get { return (_unconvertedLastName); }
            set { _unconvertedLastName = value; }
        }

        /// <summary>
        /// Uses its own enum type; it is parsed from the uppercased UnconvertedDocFormat text and
        /// saved as the member name.
        /// </summary>
        private static EnumDocumentConverter.FileFormatUnconverterFiles _unconvertedDocFormat;
        public static EnumDocumentConverter.FileFormatUnconverterFiles UnconvertedDocFormat
        {
            get { return (_unconvertedDocFormat); }
            set { _unconvertedDocFormat = value; }
        }

        private static string _unconvertedEmail;
        public static string UnconvertedEmail
        {
            get { return (_unconvertedEmail); }
            set { _unconvertedEmail = value; }
        }
        #endregion

        /// <summary>
        /// Both accessors call ToString, so reading before GetSetting or an assignment, or
        /// assigning null, throws NullReferenceException. URL, ViewTrip and UnconverterMIRDirectory
        /// below behave the same way.
        /// </summary>
        public static string LogoPath
        {
            get { return (_logoPath.ToString()); }
            set { _logoPath = value.ToString(); }
        }
        //Updating URL
        public static string URL
        {
            get { return (_URL.ToString()); }
            set { _URL = value.ToString(); }
        }
        //Updating ViewTrip
        public static string ViewTrip
        {
            // Because SetSetting stores this value in a CDATA section rather than escaping it,
            // text containing characters such as < or & is still saved verbatim.
            get { return (_viewTrip.ToString()); }
            set { _viewTrip = value.ToString(); }
        }
        //Updating Unconverted MIR directory
        public static string UnconverterMIRDirectory
        {
            get { return (__UnconverterMIRDirectory.ToString()); }
            set { __UnconverterMIRDirectory = value.ToString(); }
        }
        public static EnumDocumentConverter.FileFormat AgentCoupon
        {
            get { return (_agentCoupon); }
            set { _agentCoupon = value; }
        }

        public static EnumDocumentConverter.FileFormat PaxReceipt
        {
            get { return (_paxReceipt); }
            set { _paxReceipt = value; }
        }

        public static EnumDocumentConverter.FileFormat CCCF
        {
            get { return (_creditCCF); }
            set { _creditCCF = value; }
        }

        public static EnumDocumentConverter.FileFormat Refund
        {
            get { return (_refund); }
            set { _refund = value; }
        }

        public static EnumDocumentConverter.FileFormat AuditCoupon
        {
            get { return (_AuditCoupon); }
            set { _AuditCoupon = value; }
        }

        public static EnumDocumentConverter.FileFormat ExchangeAuthorization
        {
            get { return (_ExchangeAuthorization); }
            set { _ExchangeAuthorization = value; }
        }

        /// <summary>
        /// Saved differently from the other formats: SetSetting updates the text of the existing
        /// General/Value node instead of rebuilding the element.
        /// </summary>
        public static EnumDocumentConverter.FileFormat General
        {
            get { return (_General); }
            set { _General = value; }
        }

        public static string DCDirectoryScanFrequency
        {
            get { return (_DCDirectoryScanFrequency); }
            set { _DCDirectoryScanFrequency = value; }
        }

        /// <summary>
        /// Starts false; no method in this class changes it.
        /// </summary>
        public static bool SettingWindowStatus = false;

        public static string PaxLogo
        {
            get { return _paxLogo; }
            set { _paxLogo = value; }
        }
        /// <summary>
        /// Loads every DocSetting.xml value into the static fields and returns true; failures
        /// surface only as exceptions, never as false. Each lookup takes the first element with
        /// that exact tag name anywhere in the document, then its first child, which SetSetting
        /// writes as Value. A missing tag makes Item(0) null and throws NullReferenceException.
        /// Fields are assigned one by one, so those read before a failure keep their new values.
        /// </summary>
        public static bool GetSetting()
        {
            // Loading Settings file
            FileStream settingsFile;
            // FileShare.ReadWrite lets another writer, such as SetSetting, open the file while
            // this handle is held.
            settingsFile = new FileStream(SettingPath + "\\DocSetting.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // PreserveWhitespace is left at its default of false, so indentation between elements
            // is dropped and FirstChild below is the Value element rather than a whitespace text
            // node.
            XmlDocument DocSetting = new XmlDocument();
            // With no resolver, DTD or external entity references in the file are not fetched
            // while loading.
            DocSetting.XmlResolver = null;
            DocSetting.Load(settingsFile);
            // The stream is closed once the DOM is built; every value below comes from the
            // in-memory copy.
            settingsFile.Close();

            //Get the status of Enable Unconverter window flag 
            XmlNodeList settingUConverterWindowStatus = DocSetting.GetElementsByTagName("EnableUnconvertedWindow");
            // The Value text is taken whole, including any surrounding spaces; nothing read by
            // this method is trimmed.
            Setting._UnconverteredWindowStatus = settingUConverterWindowStatus.Item(0).FirstChild.InnerText;

            //Get the InputDCDirectory path value
            XmlNodeList settingInputDCDirectoryPath = DocSetting.GetElementsByTagName("InputDCDirectory");
            // Directory paths are stored as given; nothing here checks that the folders exist.
            Setting._inputDCDirectory = settingInputDCDirectoryPath.Item(0).FirstChild.InnerText;
            //Get the Output Directory path value
            XmlNodeList settingOutputDirectoryPath = DocSetting.GetElementsByTagName("OutputDirectory");
            Setting._outputDirectory = settingOutputDirectoryPath.Item(0).FirstChild.InnerText;
            //Get the Input file directory path value
            XmlNodeList settingInputDirectoryPath = DocSetting.GetElementsByTagName("InputDirectory");
            Setting._inputDirectory = settingInputDirectoryPath.Item(0).FirstChild.InnerText;
            //Get the Log file directory path value
            XmlNodeList settingLogDirectoryPath = DocSetting.GetElementsByTagName("LogDirectory");
            Setting._logDirectory = settingLogDirectoryPath.Item(0).FirstChild.InnerText;
            //Get the Unconverter MIR file directory path value
            XmlNodeList settingUnconverterMIRDirectoryPath = DocSetting.GetElementsByTagName("UnconverterMIRDirectory");
            Setting.__UnconverterMIRDirectory = settingUnconverterMIRDirectoryPath.Item(0).FirstChild.InnerText;
            //Get the LogoPath Path value
            XmlNodeList settingLogoPath = DocSetting.GetElementsByTagName("LogoPath");
            Setting._logoPath = settingLogoPath.Item(0).FirstChild.InnerText;
            //Get the ViewTrip value
            XmlNodeList settingViewTrip = DocSetting.GetElementsByTagName("ViewTrip");
            Setting._viewTrip = settingViewTrip.Item(0).FirstChild.InnerText;
            //Get the URL Path value
            XmlNodeList settingURL = DocSetting.GetElementsByTagName("URL");
            // Tag names match exactly and case-sensitively, so "URL" and "ViewTrip" never pick up
            // UnconvertedURL or UnconvertedViewTrip.
            Setting._URL = settingURL.Item(0).FirstChild.InnerText;

            //Get the Agent Coupon File Format 
            XmlNodeList settingAgentCoupon = DocSetting.GetElementsByTagName("AgentCoupon");
            // The text is uppercased before the case-sensitive Enum.Parse, so a stored "Abc" is
            // looked up as "ABC" and only members named in capitals can match. An empty or unknown
            // name throws ArgumentException and stops the load. The same applies to every format
            // entry below.
            Setting._agentCoupon = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingAgentCoupon.Item(0).FirstChild.InnerText.ToUpper());

            //Get the Pax Receipt File Format 
            XmlNodeList settingPaxReceipt = DocSetting.GetElementsByTagName("PaxReceipt");
            Setting._paxReceipt = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingPaxReceipt.Item(0).FirstChild.InnerText.ToUpper());

            //Get the Credit CCF File Format 
            XmlNodeList settingCreditCCF = DocSetting.GetElementsByTagName("CCCF");
            Setting._creditCCF = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingCreditCCF.Item(0).FirstChild.InnerText.ToUpper());

            //Get the Refund File Format 
            XmlNodeList settingRefund = DocSetting.GetElementsByTagName("Refund");
            Setting._refund = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingRefund.Item(0).FirstChild.InnerText.ToUpper());

            //Get the AuditCoupon File Format 
            XmlNodeList settingAuditCoupon = DocSetting.GetElementsByTagName("AuditCoupon");
            Setting._AuditCoupon = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingAuditCoupon.Item(0).FirstChild.InnerText.ToUpper());

            //Get the ExchangeAuthorization File Format 
            XmlNodeList settingExchangeAuthorization = DocSetting.GetElementsByTagName("ExchangeAuthorization");
            Setting._ExchangeAuthorization = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingExchangeAuthorization.Item(0).FirstChild.InnerText.ToUpper());

            //Get the General File Format 
            XmlNodeList settingGeneral = DocSetting.GetElementsByTagName("General");
            Setting._General = (EnumDocumentConverter.FileFormat)Enum.Parse(typeof(EnumDocumentConverter.FileFormat),
                settingGeneral.Item(0).FirstChild.InnerText.ToUpper());

            //Get  DCDirectoryScanFrequency
            XmlNodeList settingDCDirectoryScanFrequency = DocSetting.GetElementsByTagName("DCDirectoryScanFrequency");
            // An empty Value element yields an empty string here, not null.
            Setting._DCDirectoryScanFrequency = settingDCDirectoryScanFrequency.Item(0).FirstChild.InnerText;

            // Get Pax Logo Path
            XmlNodeList PaxLogo = DocSetting.GetElementsByTagName("PaxReceiptLogo");
            // Read from PaxReceiptLogo, a separate element from PaxReceipt, which holds the
            // receipt format.
            Setting._paxLogo = PaxLogo.Item(0).FirstChild.InnerText;


            ///////////////////////////////////////////UNCONVERTER WINDOW
            //Get Unconverter MIR Logo Path
            XmlNodeList UnconvertedReqLogo = DocSetting.GetElementsByTagName("UnconvertedReqLogo");
            Setting._unconvertedReqLogo = UnconvertedReqLogo.Item(0).FirstChild.InnerText;

            //Get Unconverter ViewTrip
            XmlNodeList UnconvertedViewTrip = DocSetting.GetElementsByTagName("UnconvertedViewTrip");
            Setting._unconvertedViewTrip = UnconvertedViewTrip.Item(0).FirstChild.InnerText;

            //Get Unconverter Locator
            XmlNodeList UnconvertedRloc = DocSetting.GetElementsByTagName("UnconvertedRloc");
            Setting._unconvertedRloc = UnconvertedRloc.Item(0).FirstChild.InnerText;

            //Get Unconverter URL
            XmlNodeList UnconvertedURL = DocSetting.GetElementsByTagName("UnconvertedURL");
            Setting._unconvertedURL = UnconvertedURL.Item(0).FirstChild.InnerText;

            //Get Unconverter File extention
            XmlNodeList UnconvertedDocFormat = DocSetting.GetElementsByTagName("UnconvertedDocFormat");
            // Same uppercase-then-parse rule as the format entries above, but against the
            // unconverter enum.
            Setting._unconvertedDocFormat = (EnumDocumentConverter.FileFormatUnconverterFiles)Enum.Parse(typeof(EnumDocumentConverter.FileFormatUnconverterFiles),
                UnconvertedDocFormat.Item(0).FirstChild.InnerText.ToUpper());

            //Get Unconverter Email
            XmlNodeList UnconvertedEmail = DocSetting.GetElementsByTagName("UnconvertedEmail");
            Setting._unconvertedEmail = UnconvertedEmail.Item(0).FirstChild.InnerText;

            return true;
        }
        /// <summary>
        /// Rewrites DocSetting.xml from the static fields: it loads the file, replaces or updates
        /// one element per setting, then saves over the same path. It returns true on success, and
        /// any failure, such as a missing element, is rethrown to the caller. Nothing is written to
        /// disk until Save, so an exception before that point leaves the file as it was.
        /// </summary>
        public static bool SetSetting()
        {
            try
            {
                string settingFile = SettingPath + "\\DocSetting.xml";
                // Opening XML file 
                XmlTextReader settingsReader = new XmlTextReader(settingFile);
                settingsReader.XmlResolver = null;
                XmlDocument settingDoc = new XmlDocument();
                settingDoc.Load(settingsReader);
                // The reader is closed before Save, so this method no longer holds the file open
                // when it overwrites it.
                settingsReader.Close();

                XmlNode docPaxReceiptlogopath;
                XmlNode docInputDCDirectoryPath;
                XmlNode docOutputDirectoryPath;
                XmlNode docInputDirectoryPath;
                XmlNode docLogDirectoryPath;
                XmlNode docLogoPath;
                XmlNode docURLPath;
                XmlNode agentCoupon;
                XmlNode paxReceipt;
                XmlNode creditCCF;
                XmlNode refund;
                XmlNode unconverterMIRDirectoryPath;
                XmlNode viewTrip;
                XmlNode auditCoupon;
                XmlNode exchangeAuthorization;
                XmlNode dcDirectoryScanFrequency;



                //Setting Value in Settings file
                XmlElement docSetting = settingDoc.DocumentElement;
                //Getting Pax Logo Paths
                docPaxReceiptlogopath = docSetting.SelectSingleNode("/FILEPATH/PaxReceiptLogo");
                // Each rebuilt element replaces the old one in place and holds only a Value child,
                // so any attributes or extra children of the old element are dropped. The
                // /FILEPATH/... paths require the root element to be FILEPATH; if a lookup finds
                // nothing, ReplaceChild receives null and throws.
                XmlElement docPaxReceiptlogopathValueTag = settingDoc.CreateElement("PaxReceiptLogo");
                // Text values are escaped before they are spliced into InnerXml, so a path or URL
                // containing "&" or "<" is saved as it is.
                docPaxReceiptlogopathValueTag.InnerXml = "<Value>" + SecurityElement.Escape(_paxLogo) + "</Value>";
                docSetting.ReplaceChild(docPaxReceiptlogopathValueTag, docPaxReceiptlogopath);

                //Getting Input DC Directory Path
                docInputDCDirectoryPath = docSetting.SelectSingleNode("/FILEPATH/InputDCDirectory");
                XmlElement docNewInputDCDirectory = settingDoc.CreateElement("InputDCDirectory");
                // An unset (null) field escapes to null, and the string concatenation then writes
                // it as an empty Value.
                docNewInputDCDirectory.InnerXml = "<Value>" + SecurityElement.Escape(_inputDCDirectory) + "</Value>";
                docSetting.ReplaceChild(docNewInputDCDirectory, docInputDCDirectoryPath);

                //Getting Output Directory Path
                docOutputDirectoryPath = docSetting.SelectSingleNode("/FILEPATH/OutputDirectory");
                XmlElement docNewOutputDirectory = settingDoc.CreateElement("OutputDirectory");
                docNewOutputDirectory.InnerXml = "<Value>" + SecurityElement.Escape(_outputDirectory) + "</Value>";
                docSetting.ReplaceChild(docNewOutputDirectory, docOutputDirectoryPath);


                //Getting Input Directory  Path
                docInputDirectoryPath = docSetting.SelectSingleNode("/FILEPATH/InputDirectory");
                XmlElement docNewInputDirectory = settingDoc.CreateElement("InputDirectory");
                docNewInputDirectory.InnerXml = "<Value>" + SecurityElement.Escape(_inputDirectory) + "</Value>";
                docSetting.ReplaceChild(docNewInputDirectory, docInputDirectoryPath);

                //Getting Log file  Path
                docLogDirectoryPath = docSetting.SelectSingleNode("/FILEPATH/LogDirectory");
                XmlElement docNewLogDirectory = settingDoc.CreateElement("LogDirectory");
                docNewLogDirectory.InnerXml = "<Value>" + SecurityElement.Escape(_logDirectory) + "</Value>";
                docSetting.ReplaceChild(docNewLogDirectory, docLogDirectoryPath);

                //Getting Logo  Path
                docLogoPath = docSetting.SelectSingleNode("/FILEPATH/LogoPath");
                XmlElement docNewLogoPath = settingDoc.CreateElement("LogoPath");
                docNewLogoPath.InnerXml = "<Value>" + SecurityElement.Escape(_logoPath) + "</Value>";
                docSetting.ReplaceChild(docNewLogoPath, docLogoPath);

                //Getting URL Path
                docURLPath = docSetting.SelectSingleNode("/FILEPATH/URL");
                XmlElement docNewURLPath = settingDoc.CreateElement("URL");
                docNewURLPath.InnerXml = "<Value>" + SecurityElement.Escape(_URL) + "</Value>";
                docSetting.ReplaceChild(docNewURLPath, docURLPath);

                //Getting Agent Coupon Format
                agentCoupon = docSetting.SelectSingleNode("/FILEPATH/AgentCoupon");
                XmlElement newAgentCoupon = settingDoc.CreateElement("AgentCoupon");
                // Enum values are written by member name without escaping; GetSetting uppercases
                // and parses that name on the next load, so the value survives the round trip.
                newAgentCoupon.InnerXml = "<Value>" + _agentCoupon + "</Value>";
                docSetting.ReplaceChild(newAgentCoupon, agentCoupon);

                //Getting Pax Receipt Format
                paxReceipt = docSetting.SelectSingleNode("/FILEPATH/PaxReceipt");
                XmlElement newPaxReceipt = settingDoc.CreateElement("PaxReceipt");
                newPaxReceipt.InnerXml = "<Value>" + _paxReceipt + "</Value>";
                docSetting.ReplaceChild(newPaxReceipt, paxReceipt);

                //Getting CCCF Format
                creditCCF = docSetting.SelectSingleNode("/FILEPATH/CCCF");
                XmlElement newCreditCCF = settingDoc.CreateElement("CCCF");
                newCreditCCF.InnerXml = "<Value>" + _creditCCF + "</Value>";
                docSetting.ReplaceChild(newCreditCCF, creditCCF);

                //Getting Refund Format
                refund = docSetting.SelectSingleNode("/FILEPATH/Refund");
                XmlElement newRefund = settingDoc.CreateElement("Refund");
                newRefund.InnerXml = "<Value>" + _refund + "</Value>";
                docSetting.ReplaceChild(newRefund, refund);

                // Getting Unconverter MIR directory path
                unconverterMIRDirectoryPath = docSetting.SelectSingleNode("/FILEPATH/UnconverterMIRDirectory");
                XmlElement docUnconverterMIRFilePath = settingDoc.CreateElement("UnconverterMIRDirectory");
                docUnconverterMIRFilePath.InnerXml = "<Value>" + SecurityElement.Escape(__UnconverterMIRDirectory) + "</Value>";
                docSetting.ReplaceChild(docUnconverterMIRFilePath, unconverterMIRDirectoryPath);

                // Getting Viewtrip setting
                viewTrip = docSetting.SelectSingleNode("/FILEPATH/ViewTrip");
                XmlElement newViewTrip = settingDoc.CreateElement("ViewTrip");
                // ViewTrip alone is wrapped in CDATA instead of being escaped; GetSetting's
                // InnerText returns the text inside the section unchanged.
                newViewTrip.InnerXml = "<Value><![CDATA[" + _viewTrip + "]]></Value>";
                docSetting.ReplaceChild(newViewTrip, viewTrip);

                //Getting Auditcoupon setting
                auditCoupon = docSetting.SelectSingleNode("/FILEPATH/AuditCoupon");
                XmlElement newAuditCoupon = settingDoc.CreateElement("AuditCoupon");
                newAuditCoupon.InnerXml = "<Value>" + _AuditCoupon + "</Value>";
                docSetting.ReplaceChild(newAuditCoupon, auditCoupon);

                //Getting ExchangeAuthorization setting
                exchangeAuthorization = docSetting.SelectSingleNode("/FILEPATH/ExchangeAuthorization");
                XmlElement newExchangeAuthorization = settingDoc.CreateElement("ExchangeAuthorization");
                newExchangeAuthorization.InnerXml = "<Value>" + _ExchangeAuthorization + "</Value>";
                docSetting.ReplaceChild(newExchangeAuthorization, exchangeAuthorization);

                //Getting General setting
                XmlNode nodeGeneral = docSetting.SelectSingleNode("/FILEPATH/General/Value");
                nodeGeneral.InnerText = _General.ToString();

                //Getting DCDirectoryScanFrequency setting
                dcDirectoryScanFrequency = docSetting.SelectSingleNode("/FILEPATH/DCDirectoryScanFrequency");
                XmlElement docDCDirectoryScanFrequency = settingDoc.CreateElement("DCDirectoryScanFrequency");
                // Escaped like the path values, because it is stored as free text rather than an
                // enum name.
                docDCDirectoryScanFrequency.InnerXml = "<Value>" + SecurityElement.Escape(_DCDirectoryScanFrequency) + "</Value>";
                docSetting.ReplaceChild(docDCDirectoryScanFrequency, dcDirectoryScanFrequency);

                // Get Unconverter Logo Path
                XmlNode nodeUnconvertedReqLogo = docSetting.SelectSingleNode("/FILEPATH/UnconvertedReqLogo/Value");
                nodeUnconvertedReqLogo.InnerText = _unconvertedReqLogo;

                //Get Unconverter ViewTrip
                XmlNode nodeUnconvertedViewTrip = docSetting.SelectSingleNode("/FILEPATH/UnconvertedViewTrip/Value");
                nodeUnconvertedViewTrip.InnerText = _unconvertedViewTrip;

                //Get Unconverter Locator
                XmlNode nodeUnconvertedRloc = docSetting.SelectSingleNode("/FILEPATH/UnconvertedRloc/Value");
                nodeUnconvertedRloc.InnerText = _unconvertedRloc;

                //Get Unconverter URL
                XmlNode nodeUnconvertedURL = docSetting.SelectSingleNode("/FILEPATH/UnconvertedURL/Value");
                nodeUnconvertedURL.InnerText = _unconvertedURL;

                //Get Unconverter File extention
                XmlNode nodeUnconvertedDocFormat = docSetting.SelectSingleNode("/FILEPATH/UnconvertedDocFormat/Value");
                // Written as the member name, which GetSetting parses back after uppercasing.
                nodeUnconvertedDocFormat.InnerText = _unconvertedDocFormat.ToString();

                //Get Unconverter Email
                XmlNode nodeUnconvertedEmail = docSetting.SelectSingleNode("/FILEPATH/UnconvertedEmail/Value");
                nodeUnconvertedEmail.InnerText = _unconvertedEmail;



                // Save writes the whole document back over DocSetting.xml, including
                // EnableUnconvertedWindow, which keeps the value it had in the file.
                settingDoc.Save(settingFile);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #region Configure RefundNotice format file
        /// <summary>
        /// Saves TicketNumber, AirlineCode and PassengerName into FileName.xml under
        /// DocumentType/RefundNotice, each as a Position child. If the file does not exist it
        /// returns false and creates nothing; otherwise it creates missing elements, updates
        /// existing ones and returns true. All three backing fields must be non-null, because each
        /// is trimmed before it is stored.
        /// </summary>
        public static bool RefundNoticeSetSetting()
        {
            try
            {
                string settingFile = SettingPath + "\\FileName.xml";

                XmlDocument settingDoc = new XmlDocument();

                XmlNode nodeRefundNoticeTicketNumber;
                XmlNode nodeRefundNoticeAirlineCode;
                XmlNode nodeRefundNoticePassengerName;

                if (File.Exists(settingFile))
                {

                    // Opening XML file 
                    XmlTextReader settingsReader = new XmlTextReader(settingFile);
                    settingsReader.XmlResolver = null;
                    settingDoc.Load(settingsReader);
                    settingsReader.Close();

                    XmlElement RefundNoticeSet = settingDoc.DocumentElement;

                    //Create Refund Notice Node
                    if (RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice") == null)
                    {
                        XmlElement nodeRefundNotice = settingDoc.CreateElement("RefundNotice");
                        // Appending makes RefundNotice the root's last child; an existing
                        // RefundNotice is left where it is.
                        RefundNoticeSet.AppendChild(nodeRefundNotice);
                    }

                    //  Adding TicketNumber tags and value to RefundNotice Section
                    if (RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/TicketNumber") == null)
                    {
                        // A new TicketNumber gets a fresh Position child. The other branch assumes
                        // Position already exists and throws NullReferenceException if it does
                        // not; AirlineCode and PassengerName follow the same pattern.
                        XmlElement nodeRefundNoticeTN = settingDoc.CreateElement("TicketNumber");
                        XmlElement nodeRefundNoticeTNPosition = settingDoc.CreateElement("Position");
                        // Values are trimmed before storing, so "  123 " is saved as "123".
                        nodeRefundNoticeTNPosition.InnerText = _ticketNumber.Trim();
                        nodeRefundNoticeTN.AppendChild(nodeRefundNoticeTNPosition);
                        // RefundNotice is looked up again rather than reused, so this works
                        // whether it was just appended or was already present.
                        XmlNode nodeRootRefundNotice = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice");
                        nodeRootRefundNotice.AppendChild(nodeRefundNoticeTN);
                    }
                    else
                    {
                        nodeRefundNoticeTicketNumber = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/TicketNumber/Position");
                        nodeRefundNoticeTicketNumber.InnerText = _ticketNumber.Trim();
                    }

                    //  Adding AirlineCode tags and value to RefundNotice Section
                    if (RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/AirlineCode") == null)
                    {
                        XmlElement nodeRefundNoticeAC = settingDoc.CreateElement("AirlineCode");
                        XmlElement nodeRefundNoticeACPosition = settingDoc.CreateElement("Position");
                        nodeRefundNoticeACPosition.InnerText = _airlineCode.Trim();
                        nodeRefundNoticeAC.AppendChild(nodeRefundNoticeACPosition);
                        XmlNode nodeRootRefundNotice = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice");
                        nodeRootRefundNotice.AppendChild(nodeRefundNoticeAC);
                    }
                    else
                    {
                        nodeRefundNoticeAirlineCode = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/AirlineCode/Position");
                        nodeRefundNoticeAirlineCode.InnerText = _airlineCode.Trim();
                    }

                    //  Adding PassengerName tags and value to RefundNotice Section
                    if (RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/PassengerName") == null)
                    {
                        XmlElement nodeRefundNoticePN = settingDoc.CreateElement("PassengerName");
                        XmlElement nodeRefundNoticePNPosition = settingDoc.CreateElement("Position");
                        nodeRefundNoticePNPosition.InnerText = _passengerName.Trim();
                        nodeRefundNoticePN.AppendChild(nodeRefundNoticePNPosition);
                        XmlNode nodeRootRefundNotice = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice");
                        nodeRootRefundNotice.AppendChild(nodeRefundNoticePN);
                    }
                    else
                    {
                        nodeRefundNoticePassengerName = RefundNoticeSet.SelectSingleNode("/DocumentType/RefundNotice/PassengerName/Position");
                        nodeRefundNoticePassengerName.InnerText = _passengerName.Trim();
                    }

                    // Save overwrites FileName.xml with the updated DOM; other sections of the
                    // file are written back with the same content.
                    settingDoc.Save(settingFile);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /////////////////////////Get RefundNotice xml
        public static bool RefundNoticeGetSetting()
        {

            // Reads the three Position values from FileName.xml into the backing fields, trimmed,
            // and returns true. A missing file or element throws instead of returning false.
            FileStream settingsFile;
            // This stream uses the same sharing mode as GetSetting so RefundNoticeSetSetting can
            // still rewrite the file.
            settingsFile = new FileStream(SettingPath + "\\FileName.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlDocument settingDoc = new XmlDocument();
            settingDoc.XmlResolver = null;
            settingDoc.Load(settingsFile);
            settingsFile.Close();

            //Get ticket number  PositionElement
            XmlNode RefundNoticeTicketNumberPosition = settingDoc.SelectSingleNode("DocumentType / RefundNotice / TicketNumber / Position ");
            // The path has no leading slash and is evaluated from the document node, so it matches
            // /DocumentType/RefundNotice/TicketNumber/Position; XPath ignores the spaces around
            // each slash.
            _ticketNumber = RefundNoticeTicketNumberPosition.InnerText.Trim();

            //Get AirlineCode  PositionElement
            XmlNode RefundNoticeAirlineCodePosition = settingDoc.SelectSingleNode("DocumentType / RefundNotice / AirlineCode / Position ");
            _airlineCode = RefundNoticeAirlineCodePosition.InnerText.Trim();

            //Get PassengerName  PositionElement
            XmlNode RefundNoticePassengerNamePosition = settingDoc.SelectSingleNode("DocumentType / RefundNotice / PassengerName / Position ");
            _passengerName = RefundNoticePassengerNamePosition.InnerText.Trim();

            return true;
        }
        /// <summary>
        /// Starts false; nothing in this class reads or changes it.
        /// </summary>
        public static bool LogError = false;
        /// <summary>
        /// Shared by the property below and both RefundNotice methods; it stays null until one of
        /// them assigns it.
        /// </summary>
        private static string _ticketNumber;
        /// <summary>
        /// As with LogoPath, both accessors call ToString, so a read before any assignment, or an
        /// assignment of null, throws; AirlineCode and PassengerName behave the same way.
        /// </summary>
        public static string TicketNumber
        {
            get { return _ticketNumber.ToString(); }
            set
            {
                _ticketNumber = value.ToString();
            }
        }
        private static string _airlineCode;
        public static string AirlineCode
        {
            get { return _airlineCode.ToString(); }
            set
            {
                _airlineCode = value.ToString();
            }
        }
        private static string _passengerName;
        public static string PassengerName
        {
            get { return _passengerName.ToString(); }
            set
            {
                _passengerName = value.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Both flags start true; no method in this class reads or changes them.
        /// </summary>
        public static bool MirFileExtension = true;
        public static bool UnConvertedMIRFileStatus = true;
    }
}
