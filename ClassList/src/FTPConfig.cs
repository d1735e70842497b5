/*
 * Keeps a project's FTP transfer settings and turns them into two persisted forms: an XML copy in
 * the project's data folder (WriteXML, ReadXML) and a packed binary block (Write, Read), whose
 * size GetTotalBytesForFTP predicts. Each configurable setting carries a flag byte. Zero means its
 * value is stored inline, and any other value means a six-byte address buffer is stored instead.
 * Tag IDs held in the settings record tie each setting and status to a tag. The AssignTag methods
 * match incoming IDs against that record, so IDs must be set before address bytes are assigned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Data;

namespace ClassList
{
    /// <summary>
    /// Each instance owns one settings record plus one address buffer per attribute. Every method
    /// reads or changes these same fields, so one instance holds one project's FTP state.
    /// </summary>
    public class FTPConfig
    {

        /// <summary>
        /// Built fresh by each WriteXML call from the template and then written to the project
        /// folder. No other method reads it.
        /// </summary>
        private DataSet xmlFTPDataset;
        /// <summary>
        /// The record every method works from: flag bytes, inline values, send-time bytes and the
        /// sixteen tag IDs. SetFTPInformation and the StFTPInfo setter replace it whole, while
        /// ReadXML, Read and the tag ID setters change it field by field.
        /// </summary>
        private CommonConstants.structFTPInfo stFTPInfo = new CommonConstants.structFTPInfo();
        //Indirect addresses bytes for Configuration Attributes
        byte[] _InDirectAddressEnableBit = null;
        /// <summary>
        /// The constructor starts each buffer as six zero bytes, so Write emits zeros for any
        /// address never assigned. Write copies a buffer's full length, while GetTotalBytesForFTP
        /// always counts six, so a replacement array must keep six bytes for the two to agree.
        /// </summary>
        byte[] _InDirectAddressResendBit = null;
        byte[] _InDirectAddressGroupNmbr = null;
        byte[] _InDirectAddressSourceMedia = null;
        byte[] _InDirectAddressDestMedia = null;
        byte[] _InDirectAddressAPN = null;
        byte[] _InDirectAddressUsername = null;
        byte[] _InDirectAddressPassword = null;
        byte[] _InDirectAddressServerAddr = null;
        byte[] _InDirectAddressDestPath = null;
        byte[] _InDirectAddressSendFileAtEvery = null;
        //Indirect addresses bytes for Status Attributes
        byte[] _InDirectAddressMediaStatus = null;
        byte[] _InDirectAddressNetConnStatus = null;
        byte[] _InDirectAddressFTPStatus = null;
        byte[] _InDirectAddressFileSendStatus = null;
        byte[] _InDirectAddressFTPBLockStatus = null;

        //Direct addresses bytes for Status Attributes
        byte[] _DirectAddressMediaStatus = null;
        /// <summary>
        /// Direct buffers exist only for the five status attributes. Write emits each one right
        /// after its indirect partner, and only AssignTagDirectAddressBytes or the matching
        /// properties replace them.
        /// </summary>
        byte[] _DirectAddressNetConnStatus = null;
        byte[] _DirectAddressFTPStatus = null;
        byte[] _DirectAddressFileSendStatus = null;
        byte[] _DirectAddressFTPBLockStatus = null;

        /// <summary>
        /// Default constructor of FTPConfig class
        /// </summary>
        public FTPConfig()
        {

            //Initialize _InDirectAddressEnableBit
            _InDirectAddressEnableBit = new byte[6];

            //Initialize _InDirectAddressResendBit
            _InDirectAddressResendBit = new byte[6];
            
            //Initialize _InDirectAddressGroupNmbr
            _InDirectAddressGroupNmbr = new byte[6];

            //Initialize _InDirectAddressSourceMedia 
            _InDirectAddressSourceMedia = new byte[6];

            //Initialize _InDirectAddressDestMedia
            _InDirectAddressDestMedia = new byte[6];

            //Initialize _InDirectAddressAPN
            _InDirectAddressAPN = new byte[6];

            //Initialize _InDirectAddressUsername
            _InDirectAddressUsername = new byte[6];

            //Initialize _InDirectAddressPasssword
            _InDirectAddressPassword = new byte[6];

            //Initialize _InDirectAddressServerAddr 
            _InDirectAddressServerAddr = new byte[6];

            //Initialize _InDirectAddressDestPath
            _InDirectAddressDestPath = new byte[6];

            //Initialize _InDirectAddressSendFileAtEvery 
            _InDirectAddressSendFileAtEvery = new byte[6];

            //Initialize _InDirectAddressMediaStatus 
            _InDirectAddressMediaStatus = new byte[6];

            //Initialize _InDirectAddressNetConnStatus 
            _InDirectAddressNetConnStatus = new byte[6];

            //Initialize _InDirectAddressFTPStatus
            _InDirectAddressFTPStatus = new byte[6];

            //Initialize _InDirectAddressFileSendStatus 
            _InDirectAddressFileSendStatus = new byte[6];

            //Initialize _InDirectAddressFTPBLockStatus
            _InDirectAddressFTPBLockStatus = new byte[6];

            //Initialize _DirectAddressMediaStatus 
            _DirectAddressMediaStatus = new byte[6];

            //Initialize _DirectAddressNetConnStatus 
            _DirectAddressNetConnStatus = new byte[6];

            //Initialize _DirectAddressFTPStatus 
            _DirectAddressFTPStatus = new byte[6];

            //Initialize _DirectAddressFileSendStatus
            _DirectAddressFileSendStatus = new byte[6];

            //Initialize _DirectAddressFTPBLockStatus
            _DirectAddressFTPBLockStatus = new byte[6];
        }        

        /// <summary>
        /// This function is used to set the FTP information. 
        /// </summary>
        /// <param name="pstFTPInfo"> Structure containing FTP Information</param>
        public void SetFTPInformation(CommonConstants.structFTPInfo pstFTPInfo)
        {
            // Replaces the whole record, tag IDs included. The address buffers are left as they
            // are, so bytes assigned under old tag IDs stay in place until the AssignTag methods
            // run again.
            stFTPInfo = pstFTPInfo;
        }

        /// <summary>
        /// This function is used to get the FTP Information. 
        /// </summary>
        public CommonConstants.structFTPInfo GetFTPInformation()
        {
            // Hands back the record the other methods read, reflecting any tag ID setters, ReadXML
            // or Read calls made since it was last set.
            return (stFTPInfo);
        }

        /// <summary>
        /// This function returns a generic list of tag Ids used in FTPConfig class.
        /// </summary>
        public List<int> GetFTPIndirectTagIdList()
        {
            // Builds the distinct tag IDs of all sixteen attributes: the eleven configuration ones
            // first, then the five status ones, in the order checked. The Contains checks drop
            // repeats. For example, if the enable and resend bits both hold ID 7, then 7 appears
            // once, at its first position. Flags are not consulted, so IDs of settings stored
            // inline are listed too.
            List<int> ltagIDList = new List<int>();
            if (!ltagIDList.Contains(stFTPInfo._tagIDEnableBit))
                ltagIDList.Add(stFTPInfo._tagIDEnableBit);
            if (!ltagIDList.Contains(stFTPInfo._tagIDResendBit))
                ltagIDList.Add(stFTPInfo._tagIDResendBit);
            if (!ltagIDList.Contains(stFTPInfo._tagIDGrpNumber))
                ltagIDList.Add(stFTPInfo._tagIDGrpNumber);
            if (!ltagIDList.Contains(stFTPInfo._tagIDSourceMedia))
                ltagIDList.Add(stFTPInfo._tagIDSourceMedia);
            if (!ltagIDList.Contains(stFTPInfo._tagIDDestMedia))
                ltagIDList.Add(stFTPInfo._tagIDDestMedia);
            if (!ltagIDList.Contains(stFTPInfo._tagIDAPN))
                ltagIDList.Add(stFTPInfo._tagIDAPN);
            if (!ltagIDList.Contains(stFTPInfo._tagIDUserName))
                ltagIDList.Add(stFTPInfo._tagIDUserName);
            if (!ltagIDList.Contains(stFTPInfo._tagIDPassword))
                ltagIDList.Add(stFTPInfo._tagIDPassword);
            if (!ltagIDList.Contains(stFTPInfo._tagIDServerAddr))
                ltagIDList.Add(stFTPInfo._tagIDServerAddr);
            if (!ltagIDList.Contains(stFTPInfo._tagIDDestPath))
                ltagIDList.Add(stFTPInfo._tagIDDestPath);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFileSendAtEvery))
                ltagIDList.Add(stFTPInfo._tagIDFileSendAtEvery);
            //Direct Status Tag Addressing
            if (!ltagIDList.Contains(stFTPInfo._tagIDMediaStatus))
                ltagIDList.Add(stFTPInfo._tagIDMediaStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDNetConnStatus))
                ltagIDList.Add(stFTPInfo._tagIDNetConnStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFileSendStatus))
                ltagIDList.Add(stFTPInfo._tagIDFileSendStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFTPStatus))
                ltagIDList.Add(stFTPInfo._tagIDFTPStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFTPBlkStatus))
                ltagIDList.Add(stFTPInfo._tagIDFTPBlkStatus);

            return ltagIDList;
        }

        /// <summary>
        /// This function is to get list of the status tags that use direct addressing. 
        /// </summary>
        public List<int> GetFTPDirectTagIDList()
        {
            // Same de-duplication as GetFTPIndirectTagIdList, limited to the five status tags.
            // These are the only IDs that AssignTagDirectAddressBytes can match.
            List<int> ltagIDList = new List<int>();

            //Direct Status Tag Addressing
            if (!ltagIDList.Contains(stFTPInfo._tagIDMediaStatus))
                ltagIDList.Add(stFTPInfo._tagIDMediaStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDNetConnStatus))
                ltagIDList.Add(stFTPInfo._tagIDNetConnStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFileSendStatus))
                ltagIDList.Add(stFTPInfo._tagIDFileSendStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFTPStatus))
                ltagIDList.Add(stFTPInfo._tagIDFTPStatus);
            if (!ltagIDList.Contains(stFTPInfo._tagIDFTPBlkStatus))
                ltagIDList.Add(stFTPInfo._tagIDFTPBlkStatus);
         
            return ltagIDList;
        }
        /// <summary>
        /// This function is used to Write the all attributes into xml file.
        /// </summary>
        public void WriteXML(FileStream pFileStream)
        {

            // A new DataSet per call, so nothing from a previous save lingers. Its tables and
            // columns come entirely from the template read below.
            xmlFTPDataset = new DataSet();
            // Stays empty until the data folder path is known, so a failure before that point is
            // logged without a location.
            string errLoc = "";
            //Find the XML Path
            string strFileName = Directory.GetCurrentDirectory() + "\\" + CommonConstants.XMLTemplateFolder + "\\" + CommonConstants.FTPXMLFile;

            // Any failure inside is caught and logged rather than passed to the caller. This
            // includes a template without an FTInfo table or without a row, and a missing data
            // folder.
            try
            {
                // If XML is already there, read from it
                if (File.Exists(strFileName))
                    xmlFTPDataset.ReadXml(strFileName);
                //Write the FTP parameters
                DataTable dt = xmlFTPDataset.Tables["FTInfo"];
                // Only the first row of FTInfo is updated, and the template supplies that row and
                // its columns. When the template is missing, the table lookup yields null and the
                // save ends in the catch block with nothing written.
                DataRow[] farrRow = dt.Select();

                // These column names are the XML element names, and ReadXML reads the same names
                // back, so renaming one here needs the same change there.
                farrRow[0]["bFTCfg"] = stFTPInfo._btFTPConfig;
                farrRow[0]["bGpNbr"] = stFTPInfo._btGroupNumber;
                farrRow[0]["bSrcMd"] = stFTPInfo._btSourceMedia;
                farrRow[0]["bDstMd"] = stFTPInfo._btDestMedia;
                farrRow[0]["bAPN"] = stFTPInfo._btAPN;
                farrRow[0]["bUnm"] = stFTPInfo._btUsername;
                farrRow[0]["bPrd"] = stFTPInfo._btPassword;
                farrRow[0]["bSrvAd"] = stFTPInfo._btServerAddr;
                farrRow[0]["bdstPth"] = stFTPInfo._btdestPath;
                farrRow[0]["bSFlAtEv"] = stFTPInfo._btSendFileAtEvery;
                // The inline media values and send-time bytes are saved even when their flags
                // point at tags, so their values survive a later switch back to inline.
                farrRow[0]["SrcMd"] = stFTPInfo._SourceMedia;
                farrRow[0]["DstMd"] = stFTPInfo._DestinationMedia;
                farrRow[0]["FlSndHr"] = stFTPInfo._btFileSendHour;
                farrRow[0]["FlSndMn"] = stFTPInfo._btFileSendMinute;
                farrRow[0]["FlSndSc"] = stFTPInfo._btFileSendSeconds;
                // A null text setting is stored as an empty string, so it comes back from ReadXML
                // as "".
                farrRow[0]["GpNb"] = (stFTPInfo._strGroupNumber == null ? "" : stFTPInfo._strGroupNumber);
                farrRow[0]["APN"] = (stFTPInfo._strAPN == null ? "" : stFTPInfo._strAPN);
                farrRow[0]["Unm"] = (stFTPInfo._strUsername == null ? "" : stFTPInfo._strUsername);
                farrRow[0]["Prd"] = (stFTPInfo._strPassword == null ? "" : stFTPInfo._strPassword);
                farrRow[0]["SrvAd"] = (stFTPInfo._strServerAddr == null ? "" : stFTPInfo._strServerAddr);
                farrRow[0]["dstPth"] = (stFTPInfo._strdestPath == null ? "" : stFTPInfo._strdestPath);
                // Tag IDs are saved for all sixteen attributes, whatever their flags. The address
                // bytes tied to them are not part of the XML.
                farrRow[0]["tgIDEnblBt"] = stFTPInfo._tagIDEnableBit;
                farrRow[0]["tgIDRsndBt"] = stFTPInfo._tagIDResendBit;
                farrRow[0]["tgIDGpNbr"] = stFTPInfo._tagIDGrpNumber;
                farrRow[0]["tgIDSrcMd"] = stFTPInfo._tagIDSourceMedia;
                farrRow[0]["tgIDDstMd"] = stFTPInfo._tagIDDestMedia;
                farrRow[0]["tgIDAPN"] = stFTPInfo._tagIDAPN;
                farrRow[0]["tgIDUNm"] = stFTPInfo._tagIDUserName;
                farrRow[0]["tgIDPrd"] = stFTPInfo._tagIDPassword;
                farrRow[0]["tgIDSrvAd"] = stFTPInfo._tagIDServerAddr;
                farrRow[0]["tgIDDstPth"] = stFTPInfo._tagIDDestPath;
                farrRow[0]["tgIDFlSndAtEv"] = stFTPInfo._tagIDFileSendAtEvery;
                farrRow[0]["tgIDMdSt"] = stFTPInfo._tagIDMediaStatus;
                farrRow[0]["tgIDNtCnSt"] = stFTPInfo._tagIDNetConnStatus;
                farrRow[0]["tgIDFTSt"] = stFTPInfo._tagIDFTPStatus;
                farrRow[0]["tgIDFlSndSt"] = stFTPInfo._tagIDFileSendStatus;
                farrRow[0]["tgIDFTBlkSt"] = stFTPInfo._tagIDFTPBlkStatus;

                // The project folder is derived from the open project file's full path by cutting
                // everything from its extension onward.
                string strProjDirPath = pFileStream.Name;

                FileInfo fInfo = new FileInfo(strProjDirPath);
                // Example: for a stream named C:\Jobs\Plant1.prj, Extension is ".prj". LastIndexOf
                // finds it at the end, and Remove leaves C:\Jobs\Plant1, which becomes the base of
                // the data folder path.
                strProjDirPath = strProjDirPath.Remove(strProjDirPath.LastIndexOf(fInfo.Extension));
                // Set before the write, so that if WriteXml fails, for instance because that
                // folder does not exist, the logged location points at the data folder.
                errLoc = strProjDirPath + "\\" + CommonConstants.XProjectData + "\\";
                string stFileName = strProjDirPath + "\\" + CommonConstants.XProjectData + "\\" + CommonConstants.FTPXMLFile;
                
                // Writes the whole DataSet, including every template table, into the data folder
                // under the template's file name, replacing any existing file there.
                xmlFTPDataset.WriteXml(stFileName);
            }
            catch (Exception ex)
            {
                // Errors go to the logger with errLoc as the location and are not rethrown, so the
                // caller cannot tell from the return whether the save succeeded.
                ExceptionLogger.log(ex, "Error occurred while saving FTP information", "FTP Error", errLoc);
            }            
        }
        /// <summary>
        /// This function is to Read all FTP attributes from xml file.
        /// </summary>
        public void ReadXML(FileStream pFilestream)
        {
            // Local DataSet. Only the values copied into the record outlive this call.
            DataSet dataset = new DataSet();

            FileInfo fInfo = new FileInfo(pFilestream.Name);

            // Same derivation as in WriteXML: the project file name minus its extension. For
            // example, C:\Jobs\Plant1.prj gives C:\Jobs\Plant1.
            string strfname = pFilestream.Name.Remove(pFilestream.Name.LastIndexOf(fInfo.Extension));
            // Here errLoc doubles as the folder path for the file name. It ends in a backslash so
            // the file name can be appended directly.
            string errLoc = strfname + "\\" + CommonConstants.XProjectData + "\\";

            // When the file is absent, the record is left untouched, so settings set earlier
            // survive.
            if (File.Exists(errLoc + CommonConstants.FTPXMLFile) == true)
            {
                //Read from the xml file
                dataset.ReadXml(errLoc + CommonConstants.FTPXMLFile);
                //Check whether rows exists or not in the table "FTInfo"
                if (dataset.Tables.Contains("FTInfo") && dataset.Tables["FTInfo"].Rows.Count > 0)
                {
                    // The ReadXml call above runs outside this try, so a malformed file throws to
                    // the caller. Only the column reads and conversions below are caught.
                    try
                    {
                        DataRow[] dr;
                        // Only the first row is read, mirroring WriteXML, which fills only the
                        // first row.
                        dr = dataset.Tables["FTInfo"].Select();
                        // Fields are assigned one by one in this order. If a column is missing or
                        // holds text Convert cannot parse, the fields before it already hold file
                        // values and the rest keep their previous ones. Convert.ToByte also throws
                        // on values outside 0 to 255, such as "300".
                        stFTPInfo._btFTPConfig = Convert.ToByte(dr[0]["bFTCfg"]);
                        stFTPInfo._btGroupNumber = Convert.ToByte(dr[0]["bGpNbr"]);
                        stFTPInfo._btSourceMedia = Convert.ToByte(dr[0]["bSrcMd"]);
                        stFTPInfo._btDestMedia = Convert.ToByte(dr[0]["bDstMd"]);
                        stFTPInfo._btAPN = Convert.ToByte(dr[0]["bAPN"]);
                        stFTPInfo._btUsername = Convert.ToByte(dr[0]["bUnm"]);
                        stFTPInfo._btPassword = Convert.ToByte(dr[0]["bPrd"]);
                        stFTPInfo._btServerAddr = Convert.ToByte(dr[0]["bSrvAd"]);
                        stFTPInfo._btdestPath = Convert.ToByte(dr[0]["bdstPth"]);
                        stFTPInfo._btSendFileAtEvery = Convert.ToByte(dr[0]["bSFlAtEv"]);
                        // Inline media and send-time values are restored regardless of their
                        // flags, matching WriteXML, which saves them all.
                        stFTPInfo._SourceMedia = Convert.ToByte(dr[0]["SrcMd"]);
                        stFTPInfo._DestinationMedia = Convert.ToByte(dr[0]["DstMd"]);
                        stFTPInfo._btFileSendHour = Convert.ToByte(dr[0]["FlSndHr"]);
                        stFTPInfo._btFileSendMinute = Convert.ToByte(dr[0]["FlSndMn"]);
                        stFTPInfo._btFileSendSeconds = Convert.ToByte(dr[0]["FlSndSc"]);
                        // Text settings come back through ToString, so an empty element yields an
                        // empty string rather than null.
                        stFTPInfo._strGroupNumber = dr[0]["GpNb"].ToString();
                        stFTPInfo._strAPN = dr[0]["APN"].ToString();
                        stFTPInfo._strUsername = dr[0]["Unm"].ToString();
                        stFTPInfo._strPassword = dr[0]["Prd"].ToString();
                        stFTPInfo._strServerAddr = dr[0]["SrvAd"].ToString();
                        stFTPInfo._strdestPath = dr[0]["dstPth"].ToString();
                        // Tag IDs are parsed as 32-bit integers. The address buffers are not
                        // restored here and keep whatever they held until the AssignTag methods
                        // run for these IDs.
                        stFTPInfo._tagIDEnableBit = Convert.ToInt32(dr[0]["tgIDEnblBt"]);
                        stFTPInfo._tagIDResendBit = Convert.ToInt32(dr[0]["tgIDRsndBt"]);
                        stFTPInfo._tagIDGrpNumber = Convert.ToInt32(dr[0]["tgIDGpNbr"]);
                        stFTPInfo._tagIDSourceMedia = Convert.ToInt32(dr[0]["tgIDSrcMd"]);
                        stFTPInfo._tagIDDestMedia = Convert.ToInt32(dr[0]["tgIDDstMd"]);
                        stFTPInfo._tagIDAPN = Convert.ToInt32(dr[0]["tgIDAPN"]);
                        stFTPInfo._tagIDUserName = Convert.ToInt32(dr[0]["tgIDUNm"]);
                        stFTPInfo._tagIDPassword = Convert.ToInt32(dr[0]["tgIDPrd"]);
                        stFTPInfo._tagIDServerAddr = Convert.ToInt32(dr[0]["tgIDSrvAd"]);
                        stFTPInfo._tagIDDestPath = Convert.ToInt32(dr[0]["tgIDDstPth"]);
                        stFTPInfo._tagIDFileSendAtEvery = Convert.ToInt32(dr[0]["tgIDFlSndAtEv"]);
                        stFTPInfo._tagIDMediaStatus = Convert.ToInt32(dr[0]["tgIDMdSt"]);
                        stFTPInfo._tagIDNetConnStatus = Convert.ToInt32(dr[0]["tgIDNtCnSt"]);
                        stFTPInfo._tagIDFTPStatus = Convert.ToInt32(dr[0]["tgIDFTSt"]);
                        stFTPInfo._tagIDFileSendStatus = Convert.ToInt32(dr[0]["tgIDFlSndSt"]);
                        stFTPInfo._tagIDFTPBlkStatus = Convert.ToInt32(dr[0]["tgIDFTBlkSt"]);
                    }
                    catch (Exception ex)
                    {
                        // Conversion errors are logged and not rethrown. The record stays partly
                        // updated, as described above.
                        ExceptionLogger.Readlog(ex, CoreConstStrings.ExRdFTPInfo, "FTP Error", errLoc);
                    }
                }
            }
        }

        /// <summary>
        /// This function is to Write all FTP attributes to file.
        /// </summary>
        public void Write(FileStream pFileStream)
        {
            // UnicodeEncoding with default settings encodes text as UTF-16 little-endian. GetBytes
            // adds no byte-order mark, so ordinary characters take two bytes each.
            UnicodeEncoding unicode = new UnicodeEncoding();
            // Scratch buffer reused for each encoded string and later for the two-byte path
            // length.
            byte[] pStrBuffer = new byte[1];
            // Nothing is written when the FTP block is disabled, which matches GetTotalBytesForFTP
            // returning 0. Read has no such check and always expects the block.
            if (StFTPInfo._btFTPConfig == CommonConstants.YES)
            {
                // The enable and resend bits have no flag byte. Their six address bytes are always
                // written, enable first, then resend.
                pFileStream.Write(InDirectAddressEnableBit, 0, InDirectAddressEnableBit.Length);

                pFileStream.Write(InDirectAddressResendBit, 0, InDirectAddressResendBit.Length);

                // Each configurable setting is written as a flag byte followed by either its
                // inline value (flag 0) or its indirect address buffer (any other flag). Read and
                // GetTotalBytesForFTP walk the same order.
                pFileStream.WriteByte(StFTPInfo._btGroupNumber);
                if (StFTPInfo._btGroupNumber == 0)
                {
                    byte DummyNom = 1;
                    // The group number is kept as text but written as one byte. TryParse accepts
                    // only 0 to 255, so "42" writes 42, while "", "abc" or "300" writes 1.
                    // DummyNom only receives the parsed value.
                    if (Byte.TryParse(StFTPInfo._strGroupNumber, out DummyNom))
                        pFileStream.WriteByte(Convert.ToByte(StFTPInfo._strGroupNumber));
                    else
                        pFileStream.WriteByte(1);
                }
                else
                    pFileStream.Write(InDirectAddressGroupNmbr, 0, InDirectAddressGroupNmbr.Length);

                // Source media is written as one raw byte when inline.
                pFileStream.WriteByte(StFTPInfo._btSourceMedia);
                if (StFTPInfo._btSourceMedia == 0)
                    pFileStream.WriteByte(Convert.ToByte(StFTPInfo._SourceMedia));
                else
                    pFileStream.Write(InDirectAddressSourceMedia, 0, InDirectAddressSourceMedia.Length);

                // Destination media follows the same single-byte inline form as source media.
                pFileStream.WriteByte(StFTPInfo._btDestMedia);
                if (StFTPInfo._btDestMedia == 0)
                    pFileStream.WriteByte(Convert.ToByte(StFTPInfo._DestinationMedia));
                else
                    pFileStream.Write(InDirectAddressDestMedia, 0, InDirectAddressDestMedia.Length);

                pFileStream.WriteByte(StFTPInfo._btAPN);
                if (StFTPInfo._btAPN == 0)
                {
                    // Inline text is trimmed, encoded and prefixed with one byte holding its
                    // encoded length, so APN "net" becomes the byte 6 followed by six bytes.
                    // Convert.ToByte throws OverflowException above 255, which limits inline text
                    // to 127 characters, and a null string throws on Trim.
                    pStrBuffer = unicode.GetBytes(StFTPInfo._strAPN.Trim());
                    pFileStream.WriteByte(Convert.ToByte(pStrBuffer.Length));
                    pFileStream.Write(pStrBuffer, 0, pStrBuffer.Length);
                }
                else
                    pFileStream.Write(InDirectAddressAPN, 0, InDirectAddressAPN.Length);

                pFileStream.WriteByte(StFTPInfo._btUsername);
                if (StFTPInfo._btUsername == 0)
                {
                    // The username uses the same one-byte length prefix and UTF-16 body as the
                    // APN.
                    pStrBuffer = unicode.GetBytes(StFTPInfo._strUsername.Trim());
                    pFileStream.WriteByte(Convert.ToByte(pStrBuffer.Length));
                    pFileStream.Write(pStrBuffer, 0, pStrBuffer.Length);
                }
                else
                    pFileStream.Write(InDirectAddressUsername, 0, InDirectAddressUsername.Length);

                pFileStream.WriteByte(StFTPInfo._btPassword);
                if (StFTPInfo._btPassword == 0)
                {
                    // The password's inline form is the same length-prefixed UTF-16 text as the
                    // APN and username.
                    pStrBuffer = unicode.GetBytes(StFTPInfo._strPassword.Trim());
                    pFileStream.WriteByte(Convert.ToByte(pStrBuffer.Length));
                    pFileStream.Write(pStrBuffer, 0, pStrBuffer.Length);
                }
                else
                    pFileStream.Write(InDirectAddressPassword, 0, InDirectAddressPassword.Length);

                pFileStream.WriteByte(StFTPInfo._btServerAddr);
                if (StFTPInfo._btServerAddr == 0)
                {
                    // The server address uses the same length-prefixed inline form.
                    pStrBuffer = unicode.GetBytes(StFTPInfo._strServerAddr.Trim());
                    pFileStream.WriteByte(Convert.ToByte(pStrBuffer.Length));
                    pFileStream.Write(pStrBuffer, 0, pStrBuffer.Length);
                }
                else
                    pFileStream.Write(InDirectAddressServerAddr, 0, InDirectAddressServerAddr.Length);

                pFileStream.WriteByte(StFTPInfo._btdestPath);
                if (StFTPInfo._btdestPath == 0)
                {
                    // The destination path alone gets a two-byte length, so it can exceed 255
                    // bytes. Convert.ToUInt16 throws if the encoded length passes 65535 bytes.
                    byte[] bDestPath = unicode.GetBytes(StFTPInfo._strdestPath.Trim());
                    ushort bDestPathlen = Convert.ToUInt16(bDestPath.Length);
                    pStrBuffer = new byte[2];
                    // BREAKWORD splits the length into the two bytes, and Read rebuilds the value
                    // with MAKEUSHORT, so the two helpers must agree on byte order.
                    CommonConstants.BREAKWORD(pStrBuffer, bDestPathlen);
                    pFileStream.Write(pStrBuffer, 0, 2);
                    pFileStream.Write(bDestPath, 0, bDestPath.Length);
                }
                else
                    pFileStream.Write(InDirectAddressDestPath, 0, InDirectAddressDestPath.Length);

                // The schedule flag. When it is zero, the send time follows as three raw bytes in
                // hour, minute, seconds order, with no range check here.
                pFileStream.WriteByte(StFTPInfo._btSendFileAtEvery);
                
                if (StFTPInfo._btSendFileAtEvery == 0)
                {
                    pFileStream.WriteByte(StFTPInfo._btFileSendHour);
                    pFileStream.WriteByte(StFTPInfo._btFileSendMinute);
                    pFileStream.WriteByte(StFTPInfo._btFileSendSeconds);
                }
                else
                    pFileStream.Write(InDirectAddressSendFileAtEvery, 0, InDirectAddressSendFileAtEvery.Length);

                //Write Media Status
                pFileStream.Write(InDirectAddressMediaStatus, 0, InDirectAddressMediaStatus.Length);
                // Each of the five status attributes is always written as its indirect buffer
                // followed by its direct buffer, whatever the flags say.
                pFileStream.Write(DirectAddressMediaStatus, 0, DirectAddressMediaStatus.Length);

                //Write Net Conn Status
                pFileStream.Write(InDirectAddressNetConnStatus, 0, InDirectAddressNetConnStatus.Length);
                pFileStream.Write(DirectAddressNetConnStatus, 0, DirectAddressNetConnStatus.Length);

                //Write FTP Status
                pFileStream.Write(InDirectAddressFTPStatus, 0, InDirectAddressFTPStatus.Length);
                pFileStream.Write(DirectAddressFTPStatus, 0, DirectAddressFTPStatus.Length);

                //Write File Send Status
                pFileStream.Write(InDirectAddressFileSendStatus, 0, InDirectAddressFileSendStatus.Length);
                pFileStream.Write(DirectAddressFileSendStatus, 0, DirectAddressFileSendStatus.Length);

                //Write FTPBlk Status
                pFileStream.Write(InDirectAddressFTPBLockStatus, 0, InDirectAddressFTPBLockStatus.Length);
                pFileStream.Write(DirectAddressFTPBLockStatus, 0, DirectAddressFTPBLockStatus.Length);
            }
        }

        /// <summary>
        /// This function is to Read all FTP attributes from file.
        /// </summary>
        public void Read(FileStream pFileStream)
        {
            // Read mirrors Write field for field. Any layout change must be made in Write, Read
            // and GetTotalBytesForFTP together, or later data in the stream is read from the wrong
            // offset.
            UnicodeEncoding unicode = new UnicodeEncoding();

            // The enable flag is set without reading anything, because Write emits the block only
            // when enabled. Read therefore expects the stream to be positioned at the start of a
            // block Write produced.
            stFTPInfo._btFTPConfig = CommonConstants.YES;

            // Reads fill the existing buffers in place, up to each buffer's current length: six
            // bytes unless a property or AssignTag call replaced the array.
            pFileStream.Read(InDirectAddressEnableBit, 0, InDirectAddressEnableBit.Length);

            pFileStream.Read(InDirectAddressResendBit, 0, InDirectAddressResendBit.Length);

            // ReadByte returns -1 at end of stream, which Convert.ToByte rejects with
            // OverflowException, so a truncated stream throws rather than yielding zeros.
            stFTPInfo._btGroupNumber = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btGroupNumber == 0)
            {
                // The inline group number byte is turned back into decimal text, so byte 42
                // becomes "42".
                stFTPInfo._strGroupNumber = Convert.ToString(pFileStream.ReadByte());
            }
            else
                pFileStream.Read(InDirectAddressGroupNmbr, 0, InDirectAddressGroupNmbr.Length);


            // Source media: flag byte, then one inline byte or the address buffer.
            stFTPInfo._btSourceMedia = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btSourceMedia == 0)
                stFTPInfo._SourceMedia = Convert.ToByte(pFileStream.ReadByte());
            else
                pFileStream.Read(InDirectAddressSourceMedia, 0, InDirectAddressSourceMedia.Length);

            // Destination media is read in the same form as source media.
            stFTPInfo._btDestMedia = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btDestMedia == 0)
                stFTPInfo._DestinationMedia = Convert.ToByte(pFileStream.ReadByte());
            else
                pFileStream.Read(InDirectAddressDestMedia, 0, InDirectAddressDestMedia.Length);

            stFTPInfo._btAPN = Convert.ToByte(pFileStream.ReadByte());
            int iTagBufferSize;
            byte[] pbtAPN;
            if (stFTPInfo._btAPN == 0)
            {
                // One-byte length prefix, then exactly that many bytes decoded as UTF-16; a prefix
                // of 6 yields three characters. pbtAPN is reused as the scratch array for the
                // username, password, server address and path as well.
                iTagBufferSize = Convert.ToByte(pFileStream.ReadByte());
                pbtAPN = new byte[iTagBufferSize];
                pFileStream.Read(pbtAPN, 0, iTagBufferSize);
                stFTPInfo._strAPN = unicode.GetString(pbtAPN);
            }
            else
                pFileStream.Read(InDirectAddressAPN, 0, InDirectAddressAPN.Length);

            stFTPInfo._btUsername = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btUsername == 0)
            {
                // The username is decoded with the same length-prefixed scheme as the APN.
                iTagBufferSize = Convert.ToByte(pFileStream.ReadByte());
                pbtAPN = new byte[iTagBufferSize];
                pFileStream.Read(pbtAPN, 0, iTagBufferSize);
                stFTPInfo._strUsername = unicode.GetString(pbtAPN);
            }
            else
                pFileStream.Read(InDirectAddressUsername, 0, InDirectAddressUsername.Length);

            stFTPInfo._btPassword = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btPassword == 0)
            {
                // The password is decoded with the same length-prefixed scheme.
                iTagBufferSize = Convert.ToByte(pFileStream.ReadByte());
                pbtAPN = new byte[iTagBufferSize];
                pFileStream.Read(pbtAPN, 0, iTagBufferSize);
                stFTPInfo._strPassword = unicode.GetString(pbtAPN);
            }
            else
                pFileStream.Read(InDirectAddressPassword, 0, InDirectAddressPassword.Length);

            stFTPInfo._btServerAddr = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btServerAddr == 0)
            {
                // The server address is decoded with the same length-prefixed scheme.
                iTagBufferSize = Convert.ToByte(pFileStream.ReadByte());
                pbtAPN = new byte[iTagBufferSize];
                pFileStream.Read(pbtAPN, 0, iTagBufferSize);
                stFTPInfo._strServerAddr = unicode.GetString(pbtAPN);
            }
            else
                pFileStream.Read(InDirectAddressServerAddr, 0, InDirectAddressServerAddr.Length);

            stFTPInfo._btdestPath = Convert.ToByte(pFileStream.ReadByte());
            if (stFTPInfo._btdestPath == 0)
            {
                byte[] bytes = new byte[2];

                pFileStream.Read(bytes, 0, bytes.Length);

                // The path length is rebuilt from the two bytes with MAKEUSHORT, mirroring
                // BREAKWORD in Write, and then that many bytes are decoded.
                ushort u16Recordcount = CommonConstants.MAKEUSHORT(bytes[0], bytes[1]);

                pbtAPN = new byte[u16Recordcount];
                pFileStream.Read(pbtAPN, 0, u16Recordcount);
                stFTPInfo._strdestPath = unicode.GetString(pbtAPN);
            }
            else
                pFileStream.Read(InDirectAddressDestPath, 0, InDirectAddressDestPath.Length);

            // Schedule flag, then either the three send-time bytes or the address buffer.
            stFTPInfo._btSendFileAtEvery = Convert.ToByte(pFileStream.ReadByte());

            if (stFTPInfo._btSendFileAtEvery == 0)
            {
                stFTPInfo._btFileSendHour = Convert.ToByte(pFileStream.ReadByte());
                stFTPInfo._btFileSendMinute = Convert.ToByte(pFileStream.ReadByte());
                stFTPInfo._btFileSendSeconds = Convert.ToByte(pFileStream.ReadByte());
            }
            else
                pFileStream.Read(InDirectAddressSendFileAtEvery, 0, InDirectAddressSendFileAtEvery.Length);

            //Read Media Status
            pFileStream.Read(InDirectAddressMediaStatus, 0, InDirectAddressMediaStatus.Length);
            // Status pairs are read in the same indirect-then-direct order that Write used.
            pFileStream.Read(DirectAddressMediaStatus, 0, DirectAddressMediaStatus.Length);

            //Read Net Conn Status

            pFileStream.Read(InDirectAddressNetConnStatus, 0, InDirectAddressNetConnStatus.Length);
            pFileStream.Read(DirectAddressNetConnStatus, 0, DirectAddressNetConnStatus.Length);


            //Read FTP Status 
            pFileStream.Read(InDirectAddressFTPStatus, 0, InDirectAddressFTPStatus.Length);
            pFileStream.Read(DirectAddressFTPStatus, 0, DirectAddressFTPStatus.Length);


            //Read File Send Status
            pFileStream.Read(InDirectAddressFileSendStatus, 0, InDirectAddressFileSendStatus.Length);
            pFileStream.Read(DirectAddressFileSendStatus, 0, DirectAddressFileSendStatus.Length);

            //Read FTPBlk Status
            pFileStream.Read(InDirectAddressFTPBLockStatus, 0, InDirectAddressFTPBLockStatus.Length);
            pFileStream.Read(DirectAddressFTPBLockStatus, 0, DirectAddressFTPBLockStatus.Length);
        }

        /// <summary>
        /// This function is to get the total number of bytes of all FTP attributes.
        /// </summary>
        public int GetTotalBytesForFTP()
        {

            // Running byte count. It stays 0 when the block is disabled, matching Write, which
            // then emits nothing.
            int u16Len = 0;
            UnicodeEncoding unicode = new UnicodeEncoding(); if (StFTPInfo._btFTPConfig == CommonConstants.YES)
            {
           
                // Six bytes each for the enable and resend addresses, then the group-number flag
                // byte. Every later step adds 1 for a flag plus either the inline size or 6.
                u16Len = u16Len + 6;
                u16Len = u16Len + 6;
                u16Len = u16Len + 1;
                
                // Worked total with every flag nonzero: 6 + 6 for enable and resend, 7 for each of
                // the nine flagged settings (63) and 12 for each of the five status pairs (60),
                // giving 135.
                if (StFTPInfo._btGroupNumber == 0)
                    u16Len += 1;
                else
                    u16Len = u16Len + 6;

                u16Len = u16Len + 1;
                if (StFTPInfo._btSourceMedia == 0)
                    u16Len += 1;
                else
                    u16Len = u16Len + 6;

                u16Len = u16Len + 1;
                if (StFTPInfo._btDestMedia == 0)
                    u16Len += 1;
                else
                    u16Len = u16Len + 6;

                u16Len = u16Len + 1;
                // Inline text costs one length byte plus its encoded size after trimming; APN
                // "net" adds 1 + 6 on top of its flag byte. This must use the same Trim and
                // encoding as Write, or the count drifts from the bytes written.
                if (StFTPInfo._btAPN == 0)
                {
                    u16Len += 1;

                    u16Len += unicode.GetBytes(StFTPInfo._strAPN.Trim()).Length;
                }
                else
                    u16Len = u16Len + 6;

                u16Len = u16Len + 1;
                if (StFTPInfo._btUsername == 0)
                {
                    u16Len += 1;
                    u16Len += unicode.GetBytes(StFTPInfo._strUsername.Trim()).Length;
                }
                else
                    u16Len = u16Len + 6;


                u16Len = u16Len + 1;
                if (StFTPInfo._btPassword == 0)
                {
                    u16Len += 1;
                    u16Len += unicode.GetBytes(StFTPInfo._strPassword.Trim()).Length;
                }
                else
                    u16Len = u16Len + 6;


                u16Len = u16Len + 1;
                if (StFTPInfo._btServerAddr == 0)
                {
                    u16Len += 1;
                    u16Len += unicode.GetBytes(StFTPInfo._strServerAddr.Trim()).Length;
                }
                else
                    u16Len = u16Len + 6;


                u16Len = u16Len + 1;
                if (StFTPInfo._btdestPath == 0)
                {
                    // The destination path's length field is two bytes, matching the ushort that
                    // Write emits.
                    u16Len += 2;
                    u16Len += unicode.GetBytes(StFTPInfo._strdestPath.Trim()).Length;
                }
                else
                    u16Len = u16Len + 6;

              
                u16Len = u16Len + 1;
            
                    // The inline schedule is three bytes: hour, minute and seconds.
                    if (StFTPInfo._btSendFileAtEvery == 0)
                    {
                        u16Len += 1;
                        u16Len += 1;
                        u16Len += 1;
                    }
                    else
                        u16Len = u16Len + 6;
              

                //MediaStatus
                u16Len = u16Len + 6;
                // The five status pairs add ten six-byte buffers, 60 bytes in all. Each is counted
                // as six whatever length the arrays actually have.
                u16Len = u16Len + 6;

                //Net Conn Status
                u16Len = u16Len + 6;
                u16Len = u16Len + 6;

                //FTP Status 
                u16Len = u16Len + 6;
                u16Len = u16Len + 6;

                //File Send Status
                u16Len = u16Len + 6;
                u16Len = u16Len + 6;

                //FTPBlk Status
                u16Len = u16Len + 6;
                u16Len = u16Len + 6;
            }
            // Worked total with every setting inline and every text empty: 12 + 2 + 2 + 2 + 2 + 2
            // + 2 + 2 + 3 + 4 + 60 = 93, where the destination path costs 3 for its two-byte
            // length and the schedule costs 4.
            return u16Len;
        }

        /// <summary>
        /// This function is to assign tagIndirect address bytes.
        /// </summary>
        /// <param name="piTagId">Tag Id</param>
        /// <param name="pbtTagBytes">Equivelent Byte values</param>
        public void AssignTagIndirectAddressBytes(int piTagId, byte[] pbtTagBytes)
        {
            // Each check is independent, not else-if, so a tag ID shared by several attributes
            // hands the same array object to all of them. An ID matching none leaves every buffer
            // unchanged. Matching uses the current record, so tag IDs must already be set.
            if (stFTPInfo._tagIDEnableBit == piTagId)
                _InDirectAddressEnableBit = pbtTagBytes;

            // The array is stored by reference, not copied, so later changes the caller makes to
            // it show up in what Write emits.
            if (stFTPInfo._tagIDResendBit == piTagId)
                _InDirectAddressResendBit = pbtTagBytes;

            if (stFTPInfo._tagIDGrpNumber == piTagId)
                _InDirectAddressGroupNmbr = pbtTagBytes; 
            
            if (stFTPInfo._tagIDSourceMedia == piTagId)
                _InDirectAddressSourceMedia = pbtTagBytes; 

            if (stFTPInfo._tagIDDestMedia == piTagId)
                _InDirectAddressDestMedia = pbtTagBytes;

            if (stFTPInfo._tagIDAPN == piTagId)
                _InDirectAddressAPN = pbtTagBytes;

            if (stFTPInfo._tagIDUserName == piTagId)
                _InDirectAddressUsername = pbtTagBytes;

            if (stFTPInfo._tagIDPassword == piTagId)
                _InDirectAddressPassword = pbtTagBytes;

            if (stFTPInfo._tagIDServerAddr == piTagId)
                _InDirectAddressServerAddr = pbtTagBytes;

            if (stFTPInfo._tagIDDestPath == piTagId)
                _InDirectAddressDestPath = pbtTagBytes;

            if (stFTPInfo._tagIDFileSendAtEvery == piTagId)
                _InDirectAddressSendFileAtEvery = pbtTagBytes;


            //Indirect addresses bytes for Status Attributes

            if (stFTPInfo._tagIDMediaStatus == piTagId)
                _InDirectAddressMediaStatus = pbtTagBytes;

            // The status attributes receive their indirect bytes here. Their direct bytes come
            // only through AssignTagDirectAddressBytes.
            if (stFTPInfo._tagIDNetConnStatus == piTagId)
                _InDirectAddressNetConnStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFTPStatus == piTagId)
                _InDirectAddressFTPStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFileSendStatus == piTagId)
                _InDirectAddressFileSendStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFTPBlkStatus == piTagId)
                _InDirectAddressFTPBLockStatus = pbtTagBytes;
        
        }

        /// <summary>
        /// This function is to assign tagDirect address bytes.
        /// </summary>
        /// <param name="piTagId">Tag Id</param>
        /// <param name="pbtTagBytes">Equivelent Byte values</param>
        public void AssignTagDirectAddressBytes(int piTagId, byte[] pbtTagBytes)
        {     
            //Direct addresses bytes for Status Attributes
            if (stFTPInfo._tagIDMediaStatus == piTagId)
                _DirectAddressMediaStatus = pbtTagBytes;

            // Only the five status attributes have direct buffers. As in the indirect version,
            // every matching attribute gets the same array reference, and a non-matching ID
            // changes nothing.
            if (stFTPInfo._tagIDNetConnStatus == piTagId)
                _DirectAddressNetConnStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFTPStatus == piTagId)
                _DirectAddressFTPStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFileSendStatus == piTagId)
                _DirectAddressFileSendStatus = pbtTagBytes;

            if (stFTPInfo._tagIDFTPBlkStatus == piTagId)
                _DirectAddressFTPBLockStatus = pbtTagBytes;
        }

        /// <summary>
        /// This function Is tag Used In FTP
        /// </summary>
        public bool IsTagUsedinFTP(Int32 pTagID)
        {
            // Checks all sixteen tag IDs and stops at the first match. Unlike
            // GetTagUsageInformation, it ignores the enable flag and the per-setting flags, so a
            // tag counts as used even when its setting is inline or the block is disabled.
            if (pTagID == stFTPInfo._tagIDEnableBit)
                return (true);
            else if (pTagID == stFTPInfo._tagIDResendBit)
                return (true);
            else if (pTagID == stFTPInfo._tagIDGrpNumber)
                return (true);
            else if (pTagID == stFTPInfo._tagIDSourceMedia)
                return (true);
            else if (pTagID == stFTPInfo._tagIDDestMedia)
                return (true);
            else if (pTagID == stFTPInfo._tagIDAPN)
                return (true);
            else if (pTagID == stFTPInfo._tagIDUserName)
                return (true);
            else if (pTagID == stFTPInfo._tagIDPassword)
                return (true);
            else if (pTagID == stFTPInfo._tagIDServerAddr)
                return (true);
            else if (pTagID == stFTPInfo._tagIDDestPath)
                return (true);
            else if (pTagID == stFTPInfo._tagIDFileSendAtEvery)
                return (true);
            else if (pTagID == stFTPInfo._tagIDMediaStatus)
                return (true);
            else if (pTagID == stFTPInfo._tagIDNetConnStatus)
                return (true);
            else if (pTagID == stFTPInfo._tagIDFTPStatus)
                return (true);
            else if (pTagID == stFTPInfo._tagIDFileSendStatus)
                return (true);
            else if (pTagID == stFTPInfo._tagIDFTPBlkStatus)
                return (true);
            else
                return (false);
        }
        /// <summary>
        /// <para>This function returns the information about the which attributes are using the tag id, pTagID.
        /// If Tag used at more than one location, then this function returns all the attributes information.
        /// For each attribute, it returns class name where the attribute is present ( ex: A/P Config, AGA Config), attribute name (ex: Enable, On Line)</para>
        /// </summary>
        /// <param name="parrTagUsageInfo">This reference parameter is of type ArrayList. The structure ( structTagUsageInformation) contains the below information
        /// 1. Name of the class
        /// 2. Name of the attribute
        /// </param>
        /// <param name="pTagID">Tag ID to be located</param>
        /// <returns>This function returns an ArrayList type instance. The class and attribute information for each method will be set in separate index location. </returns>
        public ArrayList GetTagUsageInformation(ArrayList parrTagUsageInfo, int pTagID)
        {
            // Entries are appended to the caller's list, which is also returned, so results from
            // several classes can be gathered into one list.
            CommonConstants.TagUsageInformation stTagUsageInfo = new CommonConstants.TagUsageInformation();
            stTagUsageInfo = new CommonConstants.TagUsageInformation();

            // With the FTP block disabled, no entries are added and the list comes back unchanged.
            if (StFTPInfo._btFTPConfig == CommonConstants.YES)
            {
                // The enable and resend bits are reported on the ID alone, since they have no flag
                // byte and Write always emits their addresses.
                if (pTagID == stFTPInfo._tagIDEnableBit)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strEnbl;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }

                if (pTagID == stFTPInfo._tagIDResendBit)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strRsnd;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                // Configurable settings count only when their flag equals CommonConstants.YES as
                // well as the ID matching. The checks are independent, so one ID used by several
                // attributes yields one entry per attribute.
                if (StFTPInfo._btGroupNumber == CommonConstants.YES && pTagID == stFTPInfo._tagIDGrpNumber )
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strGrpNmbr;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }

                if (StFTPInfo._btSourceMedia == CommonConstants.YES && pTagID == stFTPInfo._tagIDSourceMedia)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strSrcMedia;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btDestMedia == CommonConstants.YES && pTagID == stFTPInfo._tagIDDestMedia)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strDestMedia;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btAPN == CommonConstants.YES && pTagID == stFTPInfo._tagIDAPN)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strAPN;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btUsername == CommonConstants.YES && pTagID == stFTPInfo._tagIDUserName)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strUnm;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btPassword == CommonConstants.YES && pTagID == stFTPInfo._tagIDPassword)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strPwd;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btServerAddr == CommonConstants.YES && pTagID == stFTPInfo._tagIDServerAddr)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strSrvAddr;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btdestPath == CommonConstants.YES && pTagID == stFTPInfo._tagIDDestPath)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strDestPath;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                if (StFTPInfo._btSendFileAtEvery == CommonConstants.YES && pTagID == stFTPInfo._tagIDFileSendAtEvery)
                {
                    stTagUsageInfo = new CommonConstants.TagUsageInformation();
                    stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                    stTagUsageInfo.strEntityName = CoreConstStrings.strSendFileAtEvery;
                    parrTagUsageInfo.Add(stTagUsageInfo);
                }
                // Status tags are reported on the ID alone, like enable and resend, since Write
                // always emits their addresses.
                if ( pTagID == stFTPInfo._tagIDMediaStatus)
                {
                    {
                        stTagUsageInfo = new CommonConstants.TagUsageInformation();
                        stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                        stTagUsageInfo.strEntityName = CoreConstStrings.strMediaSt;
                        parrTagUsageInfo.Add(stTagUsageInfo);
                    }
                }
                if (pTagID == stFTPInfo._tagIDNetConnStatus)
                {
                    {
                        stTagUsageInfo = new CommonConstants.TagUsageInformation();
                        stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                        stTagUsageInfo.strEntityName = CoreConstStrings.strNetConnSt;
                        parrTagUsageInfo.Add(stTagUsageInfo);
                    }
                }
                if (pTagID == stFTPInfo._tagIDFTPStatus)
                {
                    {
                        stTagUsageInfo = new CommonConstants.TagUsageInformation();
                        stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                        stTagUsageInfo.strEntityName = CoreConstStrings.strFTPSt;
                        parrTagUsageInfo.Add(stTagUsageInfo);
                    }
                }
                if (pTagID == stFTPInfo._tagIDFileSendStatus)
                {
                    {
                        stTagUsageInfo = new CommonConstants.TagUsageInformation();
                        stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                        stTagUsageInfo.strEntityName = CoreConstStrings.strFlSndSt;
                        parrTagUsageInfo.Add(stTagUsageInfo);
                    }
                }
                if (pTagID == stFTPInfo._tagIDFTPBlkStatus)
                {
                    {
                        stTagUsageInfo = new CommonConstants.TagUsageInformation();
                        stTagUsageInfo.iClassIdentification = ClassIdentification.FTP_CLASS;
                        stTagUsageInfo.strEntityName = CoreConstStrings.strCommSt;
                        parrTagUsageInfo.Add(stTagUsageInfo);
                    }
                }

            }
            // Returns the same list object passed in, with zero or more entries added.
            return parrTagUsageInfo;
        }

        /// <summary>
        /// This function is to set the enable bit tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetEnableBitTagID(int pTagID)
        {
            // The tag ID setters change only the ID in the record. Buffers assigned under the old
            // ID remain until the AssignTag methods run with the new one.
            stFTPInfo._tagIDEnableBit = pTagID;
        }
        /// <summary>
        /// This function is to set the resend bit tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetResendBitTagID(int pTagID)
        {
            stFTPInfo._tagIDResendBit = pTagID;
        }
        /// <summary>
        /// This function is to set the groupnumber tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetGroupNumberTagID(int pTagID)
        {
            stFTPInfo._tagIDGrpNumber = pTagID;
        }
        /// <summary>
        /// This function is to set the source media tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetSourceMediaTagID(int pTagID)
        {
            stFTPInfo._tagIDSourceMedia = pTagID;
        }
        /// <summary>
        /// This function is to set the destination media tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetDestinationMediaTagID(int pTagID)
        {
            stFTPInfo._tagIDDestMedia = pTagID;
        }
        /// <summary>
        /// This function is to set the APN tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetAPNTagID(int pTagID)
        {
            stFTPInfo._tagIDAPN = pTagID;
        }
        /// <summary>
        /// This function is to set the username tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetUsernameTagID(int pTagID)
        {
            stFTPInfo._tagIDUserName = pTagID;
        }
        /// <summary>
        /// This function is to set the password tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetPasswordTagID(int pTagID)
        {
            stFTPInfo._tagIDPassword = pTagID;
        }
        /// <summary>
        /// This function is to set the server tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetServerTagID(int pTagID)
        {
            stFTPInfo._tagIDServerAddr = pTagID;
        }
        /// <summary>
        /// This function is to set the destination path tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetDestPathTagID(int pTagID)
        {
            stFTPInfo._tagIDDestPath = pTagID;
        }
        /// <summary>
        /// This function is to set the send file at every tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetSendFileAtEveryTagID(int pTagID)
        {
            stFTPInfo._tagIDFileSendAtEvery = pTagID;
        }
        /// <summary>
        /// This function is to set the media status tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetMediaStatusTagID(int pTagID)
        {
            // Status tag IDs are matched by both AssignTagIndirectAddressBytes and
            // AssignTagDirectAddressBytes, so a new status ID affects both kinds of buffer on the
            // next assignment.
            stFTPInfo._tagIDMediaStatus = pTagID;
        }
        /// <summary>
        /// This function is to set the net connection status tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetNetConnStatusTagID(int pTagID)
        {
            stFTPInfo._tagIDNetConnStatus = pTagID;
        }
        /// <summary>
        /// This function is to set the ftp status tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetFTPStatusTagID(int pTagID)
        {
            stFTPInfo._tagIDFTPStatus = pTagID;
        }
        /// <summary>
        /// This function is to set the file send status tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetFileSendStatusTagID(int pTagID)
        {
            stFTPInfo._tagIDFileSendStatus = pTagID;
        }
        /// <summary>
        /// This function is to set the ftp block status tag id.
        /// </summary>
        /// <param name="pTagID">Tag Id of analog indirect</param>
        public void SetFTPBLockStatusTagID(int pTagID)
        {
            stFTPInfo._tagIDFTPBlkStatus = pTagID;
        }
        /// <summary>
        /// This property is to get and set the EnableBit Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressEnableBit
        {
            // The properties hand out and store the arrays themselves, not copies, so changes made
            // through a returned array affect what Write emits.
            get 
            {
                return _InDirectAddressEnableBit;
            }
            set
            {
                // A setter accepts any length. Write emits that full length, GetTotalBytesForFTP
                // still counts six, and Read fills only up to the current length. A null value
                // makes Write and Read throw when they reach it.
                _InDirectAddressEnableBit = value;
            }
        }
        /// <summary>
        /// This property is to get and set the ResendBit Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressResendBit
        {
            get
            {
                return _InDirectAddressResendBit;
            }
            set
            {
                _InDirectAddressResendBit = value;
            }
        }
        /// <summary>
        /// This property is to get and set the GroupNumber Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressGroupNmbr
        {
            get
            {
                return _InDirectAddressGroupNmbr;    
            }
            set
            {

                _InDirectAddressGroupNmbr = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Source Media Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressSourceMedia
        {
            get
            {
                return _InDirectAddressSourceMedia;   
            }
            set
            {
                _InDirectAddressSourceMedia = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Destination Media Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressDestMedia
        {
            get
            {
                return _InDirectAddressDestMedia;  
            }
            set
            {
                _InDirectAddressDestMedia = value;
            }
        }
        /// <summary>
        /// This property is to get and set the APN Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressAPN
        {
            get
            {
                return _InDirectAddressAPN;   
            }
            set
            {
                _InDirectAddressAPN = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Username Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressUsername
        {
            get
            {
                return _InDirectAddressUsername;
            }
            set
            {
                _InDirectAddressUsername = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Password Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressPassword
        {
            get
            {
                return _InDirectAddressPassword;   
            }
            set
            {
                _InDirectAddressPassword = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Server Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressServerAddr
        {
            get
            {
                return _InDirectAddressServerAddr;  
            }
            set
            {
                _InDirectAddressServerAddr = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Destination Path Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressDestPath
        {
            get
            {
                return _InDirectAddressDestPath;
            }
            set
            {
                _InDirectAddressDestPath = value;
            }
        }
        /// <summary>
        /// This property is to get and set the SendFileAtEvery Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressSendFileAtEvery
        {
            get
            {
                return _InDirectAddressSendFileAtEvery;   
            }
            set
            {
                _InDirectAddressSendFileAtEvery = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Media Status Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressMediaStatus
        {
            get
            {
                return _InDirectAddressMediaStatus;  
            }
            set
            {
                _InDirectAddressMediaStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the NetConnStatus Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressNetConnStatus
        {
            get
            {
                return _InDirectAddressNetConnStatus;   
            }
            set
            {
                _InDirectAddressNetConnStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FTPStatus Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressFTPStatus
        {
            get
            {
                return _InDirectAddressFTPStatus;
            }
            set
            {
                _InDirectAddressFTPStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FileSendStatus Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressFileSendStatus
        {
            get
            {
                return _InDirectAddressFileSendStatus;  
            }
            set
            {
                _InDirectAddressFileSendStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FTPBLockStatus Tag Indirect Address
        /// </summary>
        public byte[] InDirectAddressFTPBLockStatus
        {
            get
            {
                return _InDirectAddressFTPBLockStatus;  
            }
            set
            {
                _InDirectAddressFTPBLockStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the Media Status Tag Direct Address
        /// </summary>
        public byte[] DirectAddressMediaStatus
        {
            // The direct status buffers are written by Write right after their indirect partners
            // and filled from Read in the same order.
            get
            {
                return _DirectAddressMediaStatus; 
            }
            set
            {
                _DirectAddressMediaStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the NetConnStatus Tag Direct Address
        /// </summary>
        public byte[] DirectAddressNetConnStatus
        {
            get
            {
                return _DirectAddressNetConnStatus; 
            }
            set
            {
                _DirectAddressNetConnStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FTPStatus Tag Direct Address
        /// </summary>
        public byte[] DirectAddressFTPStatus
        {
            get
            {
                return _DirectAddressFTPStatus;  
            }
            set
            {
                _DirectAddressFTPStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FileSendStatus Tag Direct Address
        /// </summary>
        public byte[] DirectAddressFileSendStatus
        {
            get
            {
                return _DirectAddressFileSendStatus;
            }
            set
            {
                _DirectAddressFileSendStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FTPBLockStatus Tag Direct Address
        /// </summary>
        public byte[] DirectAddressFTPBLockStatus
        {
            get
            {
                return _DirectAddressFTPBLockStatus;
            }
            set
            {
                _DirectAddressFTPBLockStatus = value;
            }
        }
        /// <summary>
        /// This property is to get and set the FTP configuration Structure
        /// </summary>
        public CommonConstants.structFTPInfo StFTPInfo
        {
            // Write, GetTotalBytesForFTP and GetTagUsageInformation read the record through this
            // property, while the other methods use the field directly. Both refer to the same
            // stFTPInfo.
            get { return stFTPInfo; }
            // Replaces the whole record, like SetFTPInformation, leaving the address buffers as
            // they are.
            set { stFTPInfo = value; }
        }

    }

}
