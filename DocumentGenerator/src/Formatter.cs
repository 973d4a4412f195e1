/*
 * Turns the lines of a plain-text document into paragraphs of an iTextSharp Document, with the
 * layout chosen by the shared Setting.OutputFileType. FormatDocument reads the per-type logo, bold
 * line list and last-name entries from Formatter.xml through ReadFormatter, optionally inserts a
 * logo, and then passes each line to FormatBold. FormatBold picks bold or regular 10-point text
 * and handles a few type-specific lines. The Unconverted methods form a second set driven by
 * string flags in Setting; UnconvertedFormatDocument writes every line in regular text and appends
 * optional footers. Setting.OutputFileType must be set before any of these run, and both
 * document-writing methods close the document they are given.
 */
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;
using System.Xml;
using System;


namespace DocumentGenerator
{
    /// <summary>
    /// Base class for the converters and the document type classes. FormatFile is the virtual hook
    /// that CreditCardCharge and PassengerReceipt override.
    /// </summary>
    public class Formatter
    {
        public virtual bool FormatFile()
        {
            return true;

        }
       
        /// <summary>
        /// This method Returns the values from Formatter.xml file
        /// </summary>
        /// <param name="Logo"></param>
        /// <param name="BoldLines"></param>
        /// <param name="LastName"></param>
        /// <returns></returns>
        public bool ReadFormatter(out string Logo, out string BoldLines, out string LastName)
        {
            // The locals start empty, so any element missing from the XML yields an empty string
            // in the matching out value.
            string logo = string.Empty;
            string boldlines = string.Empty;
            string lastName = string.Empty;
            try
            {
                // Load xml file.

                FileStream file = new FileStream(Setting.SettingPath + "\\Formatter.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                XmlDocument xdoc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // refers to.
                xdoc.XmlResolver = null;
                xdoc.Load(file);
                // The stream is closed once the file is parsed, so the loops below work only on
                // the in-memory tree.
                file.Close();
                //Get values from Formatter.xml file
                foreach (XmlNode node in xdoc.ChildNodes)
                {
                    // xdoc.ChildNodes holds only the top-level nodes, so the root element itself
                    // must be named DocumentType. The comparison ignores case.
                    if (node.Name.ToUpper()=="DocumentType".ToUpper())
                    {
                        foreach (XmlNode curnode in node.ChildNodes)
                        {
                            // A child matches when its name equals the enum name of
                            // Setting.OutputFileType, ignoring case; for example, a
                            // PassengerReceipt element matches Doctype.PassengerReceipt. If
                            // several children match, the last one's values win.
                            if (curnode.Name.ToUpper().Equals(Setting.OutputFileType.ToString().ToUpper()))
                            {
                                foreach (XmlNode tempNode in curnode.ChildNodes)
                                {
                                    if (tempNode.Name.ToUpper()=="Logo".ToUpper())
                                    {
                                        logo = tempNode.InnerText.Trim();
                                    }
                                    // Logo takes the element's whole inner text, while LineNumbers
                                    // and PassengerLastName take the text of their first child
                                    // node. An empty LineNumbers or PassengerLastName element has
                                    // no first child, so it throws.
                                    if (tempNode.Name.ToUpper() == "LineNumbers".ToUpper())
                                    {
                                        boldlines = tempNode.FirstChild.InnerText.Trim();
                                    }
                                    if (tempNode.Name.ToUpper()=="PassengerLastName".ToUpper())
                                    {
                                        lastName = tempNode.FirstChild.InnerText.Trim();
                                    }
                                }
                            }
                        }
                    }
                }
           }
            catch (Exception ex)
            {
                throw ex;
            }
            // The out values are assigned only after the XML was read. On an error the exception
            // is rethrown instead.
            Logo = logo;
            BoldLines = boldlines;
            LastName = lastName;
            return true;

        }
        /// <summary>
        /// This method calls from derived classes
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public bool InsertLogo(Document document)
        {
            // Insert Logo only if Agency Logo path exists.
            FileInfo fi = new FileInfo(Setting.LogoPath);
            // A missing logo file is not an error; the document simply gets no image.
            if (fi.Exists)
            {
                Image png = Image.GetInstance(Setting.LogoPath);
                // Scales the image so it fits inside 150 by 100 points while keeping its aspect
                // ratio.
                png.ScaleToFit(150, 100);
                png.Alignment = Element.ALIGN_CENTER;
                document.Add(new ImgRaw(png));
            }
            return true;
        }
        /// <summary>
        /// This method formats and inserts the content to document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="BoldLines"></param>
        /// <param name="FileLineNumber"></param>
        /// <param name="FileContent"></param>
        /// <param name="bCreditCard"></param>
        /// <returns></returns>
        public bool FormatBold(Document document, string BoldLines, int FileLineNumber, string[] FileContent, bool bCreditCard)
        {

            iTextSharp.text.Font regular = new iTextSharp.text.Font();
            iTextSharp.text.Chunk ec = new Chunk();
            iTextSharp.text.Chunk ed = new Chunk();
            // Becomes true only when FileLineNumber appears in the bold list.
            bool bln = false;

            // Bold the lines which are to be written in bold
            string[] sBoldLines = BoldLines.Split(',');
            try
            {
                // BoldLines is a comma-separated list of zero-based indexes into FileContent.
                // Empty entries are skipped, and the loop stops at the first match. For example,
                // "3,,7" makes index 7 bold and leaves index 4 regular. A non-numeric entry met
                // before a match, such as "x", makes Convert.ToInt32 throw a FormatException.
                foreach (string sBoldLines2 in sBoldLines)
                {
                    // check if the line number is in the list of bold lines 
                    if (!sBoldLines2.Equals(""))
                    {
                        if (FileLineNumber == Convert.ToInt32(sBoldLines2))
                        {
                            bln = true;
                            break;
                        }
                    }
                }
                // In the bold branch, lines use 10-point bold, but the two type-specific cases
                // below set their own fonts.
                if (bln)
                {


                    //change font properties to bold

                    regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.BOLD);
                    // if it is last name line in passenger receipt then add it as paragraph
                    if (Setting.OutputFileType == EnumDocumentConverter.Doctype.PassengerReceipt && FileLineNumber == 20)
                    {
                        // Index 20 of a passenger receipt is written trimmed and in normal weight,
                        // even though it is listed as bold.
                        Phrase phraseLine = new Phrase(FileContent[FileLineNumber].Trim(), new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL));
                        Paragraph paragraph = new Paragraph(phraseLine);
                        document.Add(paragraph);
                    }
                    else if (Setting.OutputFileType == EnumDocumentConverter.Doctype.ExchangeAuthorization && FileLineNumber == 3)
                    {
                        //this will handle the bold heading text
                        regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.BOLD);
                        // For an exchange authorization, index 3 is replaced by a fixed bold
                        // heading followed by fixed regular text in one paragraph. The line's own
                        // content is not used.
                        ec = new Chunk("EXCHANGE AUTHORIZATION                    ", regular);
                        Phrase phrase = new Phrase(ec);
                       
                        iTextSharp.text.Font regularNormal = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL);
                        //this will handle remaining text which is not bold
                        ed = new Chunk("99999992    Y", regularNormal);
                        Phrase phrase2 = new Phrase();
                        phrase2.Add(ed);
                        Paragraph para = new Paragraph();
                        para.Add(phrase);
                        para.Add(phrase2);
                        document.Add(para);
                    }
                    else if (FileContent[FileLineNumber].Equals(""))
                    {
                        // An empty line becomes a one-space paragraph, so the blank line still
                        // occupies a line in the output.
                        document.Add(new Paragraph(" "));
                    }
                    // if text content contains signature and it is creditcardcharge form then insert blank lines after that
                    else if (FileContent[FileLineNumber].Contains("SIGNATURE ") && bCreditCard != false)
                    {
                        // For credit-card forms, a bold line containing "SIGNATURE " (with its
                        // trailing space) gets two blank paragraphs before it and three after it.
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                    }
                    else
                    {
                        // Any other listed line is written unchanged in bold, keeping its leading
                        // spaces.
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                    }
                }
                else
                {
                    //change font properties to regular
                    regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL);
                    // The regular branch applies the same blank-line rule as the bold branch.
                    if (FileContent[FileLineNumber].Equals(""))
                    {
                        document.Add(new Paragraph(" "));
                    }
                    else
                    {
                        // Non-empty unlisted lines are written unchanged in 10-point regular text.
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                    }
                    // if text content contains signature and it is creditcardcharge form then insert blank lines after that
                    if (FileContent[FileLineNumber].Contains("SIGNATURE"))
                        if (bCreditCard)
                        {
                            // Here the match is on "SIGNATURE" without the trailing space, and
                            // only two blank paragraphs follow, after the line itself.
                            document.Add(new Paragraph(" "));
                            document.Add(new Paragraph(" "));
                        }
                }
               

                // Always returns true; failures surface as exceptions. FileLineNumber must be a
                // valid index into FileContent.
                return true;
            }
             catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes Content into document according to Setting.OutputFileType and then closes it.
        /// ReadFormatter must succeed first, because its bold line list drives FormatBold.
        /// </summary>
        public bool FormatDocument(string[] Content, Document document, string fileType)
        {

            string logo = string.Empty;
            string boldlines = string.Empty;
            string lastName = string.Empty;
            string blnViewTrip = string.Empty;

            try
            {
                //Get data from xml file
                ReadFormatter(out logo, out boldlines, out lastName);
                //Insert Logo for only Pax Receipt file.
                if (Setting.OutputFileType == EnumDocumentConverter.Doctype.PassengerReceipt)
                {//Check logo configuration value is set to true in setting.xml
                    // The flag is compared case-sensitively, so only the exact string "true"
                    // inserts the logo.
                    if (Setting._paxLogo.Equals("true"))
                        InsertLogo(document);

                    // Passenger receipts start at index 16, so the first 16 lines never reach the
                    // document. With 16 lines or fewer, nothing is written, not even the footer
                    // below.
                    for (int FileLineNumber = 16; FileLineNumber <= Content.Length - 1; FileLineNumber++)
                    {
                        // See the bug 2032
                        // Need to remove \f when page break in PAX Receipt 
                        if (Content[FileLineNumber].Contains("\f"))
                        {
                            // Form feeds are removed in the caller's array itself, so Content
                            // stays changed after this method returns.
                            Content[FileLineNumber] = Content[FileLineNumber].Replace("\f", "");
                        }
                        FormatBold(document, boldlines, FileLineNumber, Content,false);
                        //Pax receipt is not Credit card copy. so bCreditCard is false here.

                        if (FileLineNumber == (Content.Length - 1))
                        {
                            // After the last line, the receipt gets two blank lines, an 11-point
                            // "Important:" heading, the conditions text and a link.
                            document.Add(new Paragraph(" "));
                            document.Add(new Paragraph(" "));
                            Phrase phraseImportantText = new Phrase("Important:", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 11f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseImportantText));
                            document.Add(new Paragraph(" "));

                            Phrase phraseCondContract = new Phrase("IATA Conditions of Contract and Other Important Notices.", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseCondContract));
                            document.Add(new Paragraph(" "));

                            // The link is blue underlined 10-point Courier, and both its visible
                            // text and its target are Setting.URL.
                            iTextSharp.text.Font linkFont = FontFactory.GetFont("COURIER", 10f, iTextSharp.text.Font.UNDERLINE, new iTextSharp.text.BaseColor(0, 0, 255));
                            Anchor anchorURL = new Anchor(Setting.URL, linkFont);
                            anchorURL.Reference = Setting.URL;
                            document.Add(anchorURL);
                        }
                    }
                }
                else if (Setting.OutputFileType == EnumDocumentConverter.Doctype.CreditCardCharge)
                {
                    // Credit-card forms start at index 0 and pass true, so FormatBold adds the
                    // signature spacing.
                    for (int FileLineNumber = 0; FileLineNumber <= Content.Length - 1; FileLineNumber++)
                    {
                        // See the bug 2032
                        // Need to remove \f when page break in PAX Receipt 
                        if (Content[FileLineNumber].Contains("\f"))
                        {
                            Content[FileLineNumber] = Content[FileLineNumber].Replace("\f", "");
                        }
                        FormatBold(document, boldlines, FileLineNumber, Content, true);
                    }
                }
                else
                {
                    // Every other type, Default included, starts at index 0 with no signature
                    // spacing and no footer.
                    for (int FileLineNumber = 0; FileLineNumber <= Content.Length - 1; FileLineNumber++)
                    {
                        // See the bug 2032
                        // Need to remove \f when page break in PAX Receipt 
                        if (Content[FileLineNumber].Contains("\f"))
                        {
                            Content[FileLineNumber] = Content[FileLineNumber].Replace("\f", "");
                        }

                        //All documents other than CC charge and PaxReceipt are NOT CCcopy. So, bCreditCard is false here.
                        FormatBold(document, boldlines, FileLineNumber, Content,false);
                    }
                }
                // The document is closed here, so nothing can be added to it after this returns.
                document.Close();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method Returns the values from Formatter.xml file
        /// </summary>
        /// <param name="Logo"></param>
        /// <param name="BoldLines"></param>
        /// <param name="LastName"></param>
        /// <returns></returns>
        public bool UnconvertedReadFormatter(out string Logo, out string BoldLines, out string LastName)
        {
            // Parses the same way as ReadFormatter, but it opens "Formatter.XML" relative to the
            // process's current directory rather than Setting.SettingPath.
            string logo = string.Empty;
            string boldlines = string.Empty;
            string lastName = string.Empty;
            
            try
            {
                // Load xml file.
                FileStream file = new FileStream("Formatter.XML", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(file);
                file.Close();
                //Get values from Formatter.xml file
                foreach (XmlNode node in xdoc.ChildNodes)
                {
                    // As in ReadFormatter, the root element must be named DocumentType, ignoring
                    // case, and its children are matched against Setting.OutputFileType.
                    if (node.Name.ToUpper()=="DocumentType".ToUpper())
                    {
                        foreach (XmlNode curnode in node.ChildNodes)
                        {
                            if (curnode.Name.ToUpper().Equals(Setting.OutputFileType.ToString().ToUpper()))
                            {
                                foreach (XmlNode tempNode in curnode.ChildNodes)
                                {
                                    if (tempNode.Name.ToUpper()=="Logo".ToUpper())
                                    {
                                        logo = tempNode.InnerText.Trim();
                                    }
                                    if (tempNode.Name.ToUpper()=="LineNumbers".ToUpper())
                                    {
                                        boldlines = tempNode.FirstChild.InnerText.Trim();
                                    }
                                    if (tempNode.Name.ToUpper()=="PassengerLastName".ToUpper())
                                    {
                                        lastName = tempNode.FirstChild.InnerText.Trim();
                                    }
                                }
                            }
                        }
                    }
                }
           }
            catch (Exception ex)
            {
                throw ex;
            }
            Logo = logo;
            BoldLines = boldlines;
            LastName = lastName;
            return true;

        }
        /// <summary>
        /// This method calls from derived classes
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public bool UnconvertedInsertLogo(Document document)
        {
            // Insert Logo only if Agency Logo path exists.
            FileInfo fi = new FileInfo(Setting.LogoPath);
            // Works the same as InsertLogo and is skipped silently when no file exists at
            // Setting.LogoPath.
            if (fi.Exists)
            {
                Image png = Image.GetInstance(Setting.LogoPath);
                png.ScaleToFit(150, 100);
                png.Alignment = Element.ALIGN_CENTER;
                document.Add(new ImgRaw(png));
            }
            return true;
        }
        /// <summary>
        /// This method formats and inserts the content to document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="BoldLines"></param>
        /// <param name="FileLineNumber"></param>
        /// <param name="FileContent"></param>
        /// <param name="bCreditCard"></param>
        /// <returns></returns>
        public bool UnconvertedFormatBold(Document document, string BoldLines, int FileLineNumber, string[] FileContent, bool bCreditCard)
        {

            iTextSharp.text.Font regular = new iTextSharp.text.Font();
            iTextSharp.text.Chunk ec = new Chunk();
            iTextSharp.text.Chunk ed = new Chunk();
            bool bln = false;

            // Bold the lines which are to be written in bold
            string[] sBoldLines = BoldLines.Split(',');
            try
            {
                // The bold-list parsing and the per-line rules are identical to FormatBold,
                // including the fixed exchange authorization text and the signature spacing.
                foreach (string sBoldLines2 in sBoldLines)
                {
                    // check if the line number is in the list of bold lines 
                    if (!sBoldLines2.Equals(""))
                    {
                        if (FileLineNumber == Convert.ToInt32(sBoldLines2))
                        {
                            bln = true;
                            break;
                        }
                    }
                }
                if (bln)
                {


                    //change font properties to bold

                    regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.BOLD);
                    // if it is last name line in passenger receipt then add it as paragraph
                    if (Setting.OutputFileType == EnumDocumentConverter.Doctype.PassengerReceipt && FileLineNumber == 20)
                    {
                        Phrase phraseLine = new Phrase(FileContent[FileLineNumber].Trim(), new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL));
                        Paragraph paragraph = new Paragraph(phraseLine);
                        document.Add(paragraph);
                    }
                    else if (Setting.OutputFileType == EnumDocumentConverter.Doctype.ExchangeAuthorization && FileLineNumber == 3)
                    {
                        //this will handle the bold heading text
                        regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.BOLD);
                        ec = new Chunk("EXCHANGE AUTHORIZATION                    ", regular);
                        Phrase phrase = new Phrase(ec);
                       
                        iTextSharp.text.Font regularNormal = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL);
                        //this will handle remaining text which is not bold
                        ed = new Chunk("99999992    Y", regularNormal);
                        Phrase phrase2 = new Phrase();
                        phrase2.Add(ed);
                        Paragraph para = new Paragraph();
                        para.Add(phrase);
                        para.Add(phrase2);
                        document.Add(para);
                    }
                    else if (FileContent[FileLineNumber].Equals(""))
                    {
                        document.Add(new Paragraph(" "));
                    }
                    // if text content contains signature and it is creditcardcharge form then insert blank lines after that
                    else if (FileContent[FileLineNumber].Contains("SIGNATURE ") && bCreditCard != false)
                    {
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                        document.Add(new Paragraph(" "));
                    }
                    else
                    {
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                    }
                }
                else
                {
                    //change font properties to regular
                    regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL);
                    if (FileContent[FileLineNumber].Equals(""))
                    {
                        document.Add(new Paragraph(" "));
                    }
                    else
                    {
                        document.Add(new Paragraph(FileContent[FileLineNumber], regular));
                    }
                    // if text content contains signature and it is creditcardcharge form then insert blank lines after that
                    if (FileContent[FileLineNumber].Contains("SIGNATURE"))
                        if (bCreditCard)
                        {
                            document.Add(new Paragraph(" "));
                            document.Add(new Paragraph(" "));
                        }
                }
               

                // Always returns true; failures surface as exceptions.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes lines from index 1 onward in regular 10-point text, with an optional logo and
        /// footers, and closes the document at the end. No bold line numbers are applied and no XML
        /// is read here.
        /// </summary>
        public bool UnconvertedFormatDocument(string[] Content, Document document, string fileType)
        {

            bool isEmptyLinePresent = false;

            try
            {
                // The Setting flags are strings compared case-sensitively with "true", so a value
                // like "True" turns the feature off.
                if (Setting.UnconvertedReqLogo.Equals("true"))
                    UnconvertedInsertLogo(document);


                // Index 0 is always skipped, whatever it contains.
                for (int lineNumber = 1; lineNumber <= Content.Length - 1; lineNumber++)
                {
                    // See the bug 2032
                    // Need to remove \f when page break in PAX Receipt 
                    if (Content[lineNumber].Contains("\f"))
                    {
                        // As in FormatDocument, form feeds are removed in the caller's array
                        // itself.
                        Content[lineNumber] = Content[lineNumber].Replace("\f", "");
                    }
                    
                    if (Setting.UnconvertedViewTrip.Equals("true"))
                    {
                        //Insert View trip in Passenger receipt
                        if (lineNumber == (Content.Length - 1))
                        {

                            // The footer is added while handling the last index but before that
                            // line's own text, so the final line appears after the footer in the
                            // document.
                            document.Add(new Paragraph(" "));
                            document.Add(new Paragraph(" "));
                            Phrase phraseImportantText = new Phrase("Important:", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 11f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseImportantText));
                            document.Add(new Paragraph(" "));

                            Phrase phraseViewTrip = new Phrase("To view your itinerary at ViewTrip.com, please click the link below.", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseViewTrip));
                            document.Add(new Paragraph(" "));

                            // The placeholders "[PNR Record Locator]" and "[Last Name]" in
                            // Setting.ViewTrip are replaced with the record locator and last name,
                            // for both the shown text and the link target.
                            string ViewTrip = Setting.ViewTrip.Replace("[PNR Record Locator]", Setting.UnconvertedRloc.ToString()).Replace("[Last Name]", Setting.UnconvertedLastName.ToString());
                            iTextSharp.text.Font linkFont = FontFactory.GetFont("COURIER", 10f, iTextSharp.text.Font.UNDERLINE, new iTextSharp.text.BaseColor(0, 0, 255));
                            Anchor anchorViewTrip = new Anchor(ViewTrip, linkFont);
                            anchorViewTrip.Reference = ViewTrip;
                            document.Add(anchorViewTrip);

                        }
                    }
                    // When both UnconvertedViewTrip and UnconvertedURL are "true", both footers
                    // are written, ViewTrip first, each with its own "Important:" heading.
                    if (Setting.UnconvertedURL.Equals("true"))
                    {
                      //if value of this feild is false then URL is not inserted else it displays default URL
            
                        if (lineNumber == (Content.Length - 1))
                        {     
                            //For bug Ref Number 12725
                            document.Add(new Paragraph(" "));
                            // This footer matches the passenger receipt footer in FormatDocument,
                            // with a link whose text and target are Setting.URL.
                            document.Add(new Paragraph(" "));
                            Phrase phraseImportantText = new Phrase("Important:", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 11f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseImportantText));
                            document.Add(new Paragraph(" "));
                            Phrase phraseCondContract = new Phrase("IATA Conditions of Contract and Other Important Notices.", new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL));
                            document.Add(new Paragraph(phraseCondContract));
                            document.Add(new Paragraph(" "));
                            iTextSharp.text.Font linkFont = FontFactory.GetFont("COURIER", 10f, iTextSharp.text.Font.UNDERLINE, new iTextSharp.text.BaseColor(0, 0, 255));
                            Anchor anchorURL = new Anchor(Setting.URL, linkFont);
                            anchorURL.Reference = Setting.URL;
                            document.Add(anchorURL);

                        }
                    }
                    iTextSharp.text.Font regular = new iTextSharp.text.Font(iTextSharp.text.Font.NORMAL, 10f, iTextSharp.text.Font.NORMAL);
                    //Bug fix dated 20-02-2014
                    if (Content[lineNumber].Equals("") && isEmptyLinePresent != false)
                    {
                        // Only the first processed line can reach the else branch while the flag
                        // is still false. For example, an empty Content[1] is added as an empty
                        // paragraph and sets the flag, and an empty Content[2] is then written as
                        // a one-space paragraph.
                        document.Add(new Paragraph(" "));
                    }
                    else
                    {
                        // Once set, the flag stays true for the rest of the loop, so every later
                        // empty line takes the one-space branch.
                        isEmptyLinePresent = true;
                         document.Add(new Paragraph(Content[lineNumber], regular));
                    }             
                  
                }
                isEmptyLinePresent = false;
            
                // Closing ends the document; callers must not add content afterwards.
                document.Close();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
