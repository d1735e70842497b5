/*
 * Edits a ClassList.CommonConstants.UniversalSerialDriver record through a three-tab dialog. On
 * Load, LoadEditSettings copies the record into check boxes, one-letter type boxes, numeric
 * address boxes and checksum combos, and the handlers those assignments fire copy each control
 * into a private field. While the dialog is open, CheckedChanged handlers enable or disable
 * dependent panels and keep the receive-start options, and the receive byte-count and end-of-frame
 * options, mutually exclusive. The STX/ETX boxes open STXSettingDlg, whose callback replaces the
 * whole working record. On OK, ValidatingEvents reruns every Validating handler,
 * FillSerialDriverStructure writes the fields and check states back into the record, and
 * _getSerDriverSettValues hands the record to the caller before the form closes. The type-box key
 * filter shares one flag and one counter across all boxes, and the four STX/ETX change counters
 * are static, so each constructor resets them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ClassList;
using Ixravik;

namespace Ixravik
{
    #region UniversalSerialDriverSettings

    public partial class UniversalSerialDriverSettings : System.Windows.Forms.Form
    {
        #region *** Variables ***

        // Serial driver structure.
        ClassList.CommonConstants.UniversalSerialDriver objSerialDriver;

        // Receive after break of address.
        private UInt16 _usRecAfterBrkOfAddress;

        // Response timeout msec address.
        private UInt16 _usSettRespToutMsecAddress;

        // Event to return the Serial Driver Settings data from Universal Serial Driver Settings.
        public event _getSerialDriverSettings _getSerDriverSettValues;
        /// <summary>
        /// Signature of the callback behind _getSerDriverSettValues.
        /// btnUniversalDriverSettings_OK_Click calls it once per OK, passing objSerialDriver after
        /// FillSerialDriverStructure has written every field this form owns. The event is invoked
        /// without a null check, so a subscriber must be attached before the user can press OK.
        /// </summary>
        public delegate void _getSerialDriverSettings(
                    ClassList.CommonConstants.UniversalSerialDriver objSerDriver);

        /// <summary>
        /// Passed as the last argument to every STXSettingDlg and tested by the STX/ETX handlers.
        /// In this class it is assigned only false: at declaration, in the default constructor, and
        /// by the handlers after their dialog branches.
        /// </summary>
        private bool _serDriverUpdateFlag = false;
        /// <summary>
        /// Backing field of UpdateFlag. Nothing in this class sets it, so it stays false unless
        /// outside code assigns the property. The STX/ETX handlers read it only on a first change,
        /// and both of its values lead to the same CanFocus-gated dialog.
        /// </summary>
        private bool _serDriverPropUpdateFlag = false;

        /// <summary>
        /// Written by every type box's KeyDown and read by the KeyPress that follows. It is true
        /// unless the key is Keys.B to Keys.Y, Backspace, or a KeyValue of 64. While it is true and
        /// the box is empty, KeyPress swallows the character unless the character is '@'.
        /// </summary>
        private bool _serDriverNonChar = true;
        /// <summary>
        /// Shared by all type boxes. KeyDown increments it only when the box already holds text,
        /// and the next KeyPress resets it to zero. A nonzero value during KeyPress therefore means
        /// the box was not empty when the key went down.
        /// </summary>
        private int _serDriverKeyDownCount = 0;

        /// <summary>
        /// Static change counters for the transmit STX, transmit ETX, receive STX and receive ETX
        /// check boxes. Each CheckedChanged increments its own counter, on check and uncheck alike.
        /// A value of 1 marks the first change since the constructor reset the counter, and the
        /// handlers treat that case differently from later changes. Because the counters are
        /// static, every instance of the form shares them.
        /// </summary>
        private static int _iSerDriverSTXUpdate;
        private static int _iSerDriverETXUpdate;
        private static int _iSerDriverRecSTXUpdate;
        private static int _iSerDriverRecETXUpdate;

        // Transmit step 1.
        private Char _chTransmitStartAddrType = 'D';
        /// <summary>
        /// Each UInt16 field here mirrors one NumericUpDown and each Char field one single-letter
        /// type box. The Char defaults 'D' and 'B' are the same letters the Validating handlers
        /// write into a blank box. LoadEditSettings reaches the UInt16 fields only through
        /// ValueChanged, and reaches the Char fields only when ValidatingEvents later reads the box
        /// text.
        /// </summary>
        private UInt16 _usTransmitStartAddrAddress = Convert.ToUInt16(0);
        /// <summary>
        /// The number-of-bytes type accepts D, @ or K in its Validating handler, while the
        /// starting-address type accepts only D or @.
        /// </summary>
        private Char _chTransmitNoOfByteType = 'D';
        private UInt16 _usTransmitNoOfByteAddress = Convert.ToUInt16(0);

        // Transmit step 2.
        private Byte _btTransmitChecksumType1 = 0;
        /// <summary>
        /// These hold combo indices, not codes. FillSerialDriverStructure copies them unchanged
        /// into _btChecksumType1 and _btChecksumType2, and LoadEditSettings feeds the stored bytes
        /// straight back into SelectedIndex.
        /// </summary>
        private Byte _btTransmitChecksumType2 = 0;
        /// <summary>
        /// The silent-interval type accepts D, @ or K, falling back to D, and its address box tops
        /// out at 999.
        /// </summary>
        private Char _chTransmitSilentInterSTXType = 'D';
        private UInt16 _usTransmitSilentInterSTXAddress = Convert.ToUInt16(0);

        // Transmit step 3.
        private Char _chTransmitTransStartBitType = 'B';
        /// <summary>
        /// Bit-type fields accept only 'B' in their Validating handlers. Their address boxes allow
        /// up to 4999 instead of 999.
        /// </summary>
        private UInt16 _usTransmitTransStartBitAddress = Convert.ToUInt16(0);
        private Char _chTransmitTransComplBitType = 'B';
        private UInt16 _usTransmitTransComplBitAddress = Convert.ToUInt16(0);

        // Receive step 1.
        private Char _chRecStartAddrType = 'D';
        private UInt16 _usRecStartAddrAddress = Convert.ToUInt16(0);

        // Receive step 2.
        private Char _chRecOnBitType = 'B';
        private UInt16 _usRecOnBitAddress = Convert.ToUInt16(0);
        /// <summary>
        /// The after-break type defaults to 'D' and accepts D, @ or K. Its address field,
        /// _usRecAfterBrkOfAddress, is declared at the top of the class without an initializer and
        /// so starts at 0.
        /// </summary>
        private Char _chRecAfterBrkOfType = 'D';

        // Receive step 3.
        private Char _chRecNoOfByteType = 'D';
        /// <summary>
        /// The receive byte-count type accepts D, @ or K. Its address box allows up to 999.
        /// </summary>
        private UInt16 _usRecNoOfByteAddress = Convert.ToUInt16(0);

        // Receive step 4.
        private Char _chRecRecComplBitType = 'B';
        private UInt16 _usRecRecComplBitAddress = Convert.ToUInt16(0);

        // Receive step 5.
        private Byte _btRecChecksumType1 = 0;
        /// <summary>
        /// Indices into RecChecksum1 and RecChecksum2, following the same scheme as the transmit
        /// pair.
        /// </summary>
        private Byte _btRecChecksumType2 = 0;
        /// <summary>
        /// The checksum error-bit type accepts only 'B'. Its address box allows up to 4999.
        /// </summary>
        private Char _chRecChksumErrBitType = 'B';
        private UInt16 _usRecChksumErrBitAddress = Convert.ToUInt16(0);

        // Settings.
        private Char _chSettRespToutMsecType = 'D';
        /// <summary>
        /// Response timeout in msec, interframe delay and retry count accept D, @ or K, while the
        /// response-timeout bit accepts only B. The msec address field is declared at the top of
        /// the class and starts at 0.
        /// </summary>
        private Char _chSettRespToutBitType = 'B';
        private UInt16 _usSettRespToutBitAddress = Convert.ToUInt16(0);
        private Char _chSettIrDelayType = 'D';
        private UInt16 _usSettIrDelayAddress = Convert.ToUInt16(0);
        private Char _chSettRetryCountType = 'D';
        private UInt16 _usSettRetryCountAddress = Convert.ToUInt16(0);

        #endregion


        #region *** Constructor ***

        /// <summary>
        /// Starts from a new, default-valued record. The OK button's text is set in code after
        /// InitializeComponent, so it replaces whatever text the resources applied.
        /// </summary>
        public UniversalSerialDriverSettings()
        {
            // InitializeComponent applies the resources and wires every handler. Because of this,
            // the later assignments in LoadEditSettings raise CheckedChanged, ValueChanged and
            // SelectedIndexChanged.
            InitializeComponent();
            // The static counters are reset after InitializeComponent. As a result, the first
            // CheckedChanged raised by LoadEditSettings sees a count of 1 in this instance even if
            // an earlier instance left the counters higher.
            _iSerDriverSTXUpdate = 0;
            _iSerDriverETXUpdate = 0;
            _iSerDriverRecSTXUpdate = 0;
            _iSerDriverRecETXUpdate = 0;
            objSerialDriver = new ClassList.CommonConstants.UniversalSerialDriver();
            btnUniversalDriverSettings_OK.Text = "Ok";
            _serDriverUpdateFlag = false;
        }

        // Overloaded constructor: for a copy of structure.
        public UniversalSerialDriverSettings(ClassList.CommonConstants.UniversalSerialDriver pobjSerialDriver)
        {
            // Edits a record supplied by the caller instead of a fresh one. Unlike the default
            // constructor, it does not touch the OK button text or _serDriverUpdateFlag, which
            // keeps its initializer value of false.
            InitializeComponent();
            _iSerDriverSTXUpdate = 0;
            _iSerDriverETXUpdate = 0;
            _iSerDriverRecSTXUpdate = 0;
            _iSerDriverRecETXUpdate = 0;
            // All later edits go to this field, including the wholesale replacement done by
            // objSTXSetting__getSTXSettings. The caller gets the final record back through
            // _getSerDriverSettValues.
            this.objSerialDriver = pobjSerialDriver;
        }

        #endregion

        #region *** Properties ***

        /// <summary>
        /// Property to gets the update flag.
        /// </summary>
        public Boolean UpdateFlag
        {
            get
            {
                // Returns whatever outside code last assigned. Nothing in this class writes the
                // backing field except this setter.
                return _serDriverPropUpdateFlag;
            }
            set
            {
                _serDriverPropUpdateFlag = value;
            }
        }

        #endregion

        #region Events of Form and controls

        private void UniversalSerialDriverSettings_Load(object sender, EventArgs e)
        {
            // Populates every control from objSerialDriver. The handlers this triggers set the
            // panels' enabled states and the private fields to match the record, so
            // LoadEditSettings must not run before InitializeComponent has wired them.
            LoadEditSettings();
        }

        private void btnUniversalDriverSettings_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without raising _getSerDriverSettValues, so the caller receives nothing. The
            // designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc takes the same path.
            this.Close();
        }

        // Raises the update event with the structure.
        private void btnUniversalDriverSettings_OK_Click(object sender, EventArgs e)
        {
            // The order of the three calls matters. ValidatingEvents first normalises every type
            // box and rereads every numeric and combo control into the private fields.
            // FillSerialDriverStructure then copies those fields and the check states into
            // objSerialDriver, and only then is the record handed on. Without the first step, any
            // type letter that LoadEditSettings put into a box would be lost, and the Char
            // defaults would be written instead.
            ValidatingEvents();
            FillSerialDriverStructure();
            // The subscriber receives objSerialDriver itself, after every field this form owns has
            // been written.
            _getSerDriverSettValues(objSerialDriver);
            this.Close();
        }

        #endregion

        /// <summary>
        /// Fills the structure. 
        /// </summary>
        private void FillSerialDriverStructure()
        {
            #region Transmit Step1

            // Each Char type is converted to its character code, so 'D' is stored as 68, '@' as
            // 64, 'K' as 75 and 'B' as 66. LoadEditSettings turns any nonzero code back into the
            // letter. Every adjust byte in this method is written as 0.
            objSerialDriver._btStartAddrType = Convert.ToByte(_chTransmitStartAddrType);
            objSerialDriver._btStartAddrAdjust = Convert.ToByte(0);
            objSerialDriver._usStartAddress = Convert.ToUInt16(_usTransmitStartAddrAddress);

            // The number-of-bytes type is written the same way: its code, an adjust of 0, and the
            // address mirrored from its numeric box.
            objSerialDriver._btNoOfBytesType = Convert.ToByte(_chTransmitNoOfByteType);
            objSerialDriver._btNoOfBytesAdjust = Convert.ToByte(0);
            objSerialDriver._usNoOfBytesAddress = Convert.ToUInt16(_usTransmitNoOfByteAddress);

            #endregion

            #region Transmit Step2

            // The signature byte follows its own check box, but LoadEditSettings never reads
            // _btTransSignature. On load, the Signature box is derived from the STX and ETX
            // enables instead.
            if (chkbxUniversalSerDr_Signature.Checked)
                objSerialDriver._btTransSignature = Convert.ToByte(1);
            else
                objSerialDriver._btTransSignature = Convert.ToByte(0);


            // While STX is checked, the STX count and frame words keep whatever the last
            // STXSettingDlg callback put into objSerialDriver. Unchecking zeroes the count and all
            // five frames, so a disabled STX carries no frame data.
            if (chkbxUniversalSerDr_STX.Checked)
            {
                objSerialDriver._btNoOfBytesSTXEnable = Convert.ToByte(1);
            }
            else if (!(chkbxUniversalSerDr_STX.Checked))
            {
                objSerialDriver._btNoOfBytesSTXEnable = Convert.ToByte(0);
                objSerialDriver._btNoOfBytesSTX = Convert.ToByte(0);
                objSerialDriver._usSTXFrame0 = Convert.ToUInt16(0);
                objSerialDriver._usSTXFrame1 = Convert.ToUInt16(0);
                objSerialDriver._usSTXFrame2 = Convert.ToUInt16(0);
                objSerialDriver._usSTXFrame3 = Convert.ToUInt16(0);
                objSerialDriver._usSTXFrame4 = Convert.ToUInt16(0);             
            }

            // ETX follows the same rule as STX. The dialog's values survive only while the box is
            // checked; otherwise the count and frames 0 to 4 are cleared.
            if (chkbxUniversalSerDr_ETX.Checked)
            {
                objSerialDriver._btNoOfBytesETXEnable = Convert.ToByte(1);
            }
            else if (!(chkbxUniversalSerDr_ETX.Checked))
            {
                objSerialDriver._btNoOfBytesETXEnable = Convert.ToByte(0);
                objSerialDriver._btNoOfBytesETX = Convert.ToByte(0);
                objSerialDriver._usETXFrame0 = Convert.ToUInt16(0);
                objSerialDriver._usETXFrame1 = Convert.ToUInt16(0);
                objSerialDriver._usETXFrame2 = Convert.ToUInt16(0);
                objSerialDriver._usETXFrame3 = Convert.ToUInt16(0);
                objSerialDriver._usETXFrame4 = Convert.ToUInt16(0);
            }

            // The enable follows the check box, but both checksum indices below are written either
            // way. A disabled checksum therefore still carries the last combo selection.
            if (chkbxUniversalSerDr_ChecksumMethod.Checked)
                objSerialDriver._btChecksumTransEnable = Convert.ToByte(1);
            else
                objSerialDriver._btChecksumTransEnable = Convert.ToByte(0);

            objSerialDriver._btChecksumType1 = _btTransmitChecksumType1;
            objSerialDriver._btChecksumType2 = _btTransmitChecksumType2;
            // The transmit checksum timeout byte is written as 1 on every fill. No control on this
            // form edits it.
            objSerialDriver._btChecksumTransTimeout = Convert.ToByte(1);

            // The enable is taken from the check box even when Ethernet is selected and
            // LoadEditSettings disabled that box. A disabled box keeps the check state it loaded
            // with.
            if (chkbxUniversalSerDr_SilentInterval.Checked)
                objSerialDriver._btSilentIntervalSTXEnable = Convert.ToByte(1);
            else
                objSerialDriver._btSilentIntervalSTXEnable = Convert.ToByte(0);

            // The silent-interval type and address are written regardless of the enable, so the
            // record keeps the last values the user entered.
            objSerialDriver._btSilentIntervalSTXAdjust = Convert.ToByte(0);
            objSerialDriver._btSilentIntervalSTXType = Convert.ToByte(_chTransmitSilentInterSTXType);
            objSerialDriver._usSilentIntervalSTX = Convert.ToUInt16(_usTransmitSilentInterSTXAddress);

            #endregion

            #region  Transmit Step3

            // Enable bytes here are only ever 1 or 0, matching the == 1 tests in LoadEditSettings.
            // An incoming enable of any other value, for example 2, loads as unchecked and is
            // written back as 0.
            if (chkbxUniversalSerDr_StartOfTransBit.Checked)
                objSerialDriver._btStartTransEnable = Convert.ToByte(1);
            else
                objSerialDriver._btStartTransEnable = Convert.ToByte(0);

            // The type and address are written even when the enable is 0.
            objSerialDriver._btStartTransType = Convert.ToByte(_chTransmitTransStartBitType);
            objSerialDriver._btStartTransAdjust = Convert.ToByte(0);
            objSerialDriver._usStartTransAddr = Convert.ToUInt16(_usTransmitTransStartBitAddress);

            if (chkbxUniversalSerDr_TransComplBit.Checked)
                objSerialDriver._btTransComplEnable = Convert.ToByte(1);
            else
                objSerialDriver._btTransComplEnable = Convert.ToByte(0);

            // The completion-bit row follows the same pattern as the start bit: enable from the
            // check box, code of 'B' unless the box held another letter, adjust 0, and the
            // mirrored address.
            objSerialDriver._btTransComplType = Convert.ToByte(_chTransmitTransComplBitType);
            objSerialDriver._btTransComplAdjust = Convert.ToByte(0);
            objSerialDriver._usTransComplAddr = Convert.ToUInt16(_usTransmitTransComplBitAddress);

            #endregion

            #region Recieve Step1

            // The receive start address has no enable byte; its type and address are always
            // written.
            objSerialDriver._btRecStartAddrType = Convert.ToByte(_chRecStartAddrType);
            objSerialDriver._btRecStartAddrAdjust = Convert.ToByte(0);
            objSerialDriver._usRecStartAddress = Convert.ToUInt16(_usRecStartAddrAddress);

            #endregion

            #region Recieve Step2

            // The four receive-start options are separate enable bytes. The handlers disable the
            // other options while one is checked but never uncheck them, so these bytes reflect
            // the check states exactly as they stand.
            if (chkbxUniversalSerDr_RecAsByteReceived.Checked)
                objSerialDriver._btRecAsByteRecEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecAsByteRecEnable = Convert.ToByte(0);

            // Receive STX follows the transmit STX rule. With start of frame unchecked, the
            // receive STX count and frames 0 to 4 are zeroed; otherwise the values from the RECSTX
            // dialog stay.
            if (chkbxUniversalSerDr_RecStartOfFrame.Checked)
                objSerialDriver._btRecNoOfBytesSTXEnable = Convert.ToByte(1);
            else
            {
                objSerialDriver._btRecNoOfBytesSTXEnable = Convert.ToByte(0);
                objSerialDriver._btRecNoOfBytesSTX = Convert.ToByte(0);
                objSerialDriver._usRecSTXFrame0 = Convert.ToUInt16(0);
                objSerialDriver._usRecSTXFrame1 = Convert.ToUInt16(0);
                objSerialDriver._usRecSTXFrame2 = Convert.ToUInt16(0);
                objSerialDriver._usRecSTXFrame3 = Convert.ToUInt16(0);
                objSerialDriver._usRecSTXFrame4 = Convert.ToUInt16(0);
            }

            if (chkbxUniversalSerDr_RecOnBit.Checked)
                objSerialDriver._btRecOnBitEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecOnBitEnable = Convert.ToByte(0);

            // The on-bit type is the code of 'B' unless the box held another letter.
            objSerialDriver._btRecOnBitType = Convert.ToByte(_chRecOnBitType);
            objSerialDriver._btRecOnBitAdjust = Convert.ToByte(0);
            // The receive address fields are already UInt16 and are copied directly. The
            // Convert.ToUInt16 calls used for the transmit fields return the same value.
            objSerialDriver._usRecOnBitAddress = _usRecOnBitAddress;

            if (chkbxUniversalSerDr_RecAfterBreakOf.Checked)
                objSerialDriver._btRecAfterBreakOfEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecAfterBreakOfEnable = Convert.ToByte(0);

            // The after-break type and address are written even when Ethernet disabled the row,
            // because the fields still hold their loaded values.
            objSerialDriver._btRecAfterBreakOfType = Convert.ToByte(_chRecAfterBrkOfType);
            objSerialDriver._btRecAfterBreakOfAdjust = Convert.ToByte(0);
            objSerialDriver._usRecAfterBreakOfAddress = _usRecAfterBrkOfAddress;

            #endregion

            #region Recieve Step3

            // The receive byte-count and end-of-frame handlers keep the two options apart, but
            // both enables are written from the check boxes as they stand.
            if (chkbxUniversalSerDr_RecNoOfBytes.Checked)
                objSerialDriver._btRecNoOfByteEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecNoOfByteEnable = Convert.ToByte(0);

            // The byte-count type is the code of D, @ or K, as normalised by its Validating
            // handler.
            objSerialDriver._btRecNoOfByteType = Convert.ToByte(_chRecNoOfByteType);
            objSerialDriver._btRecNoOfByteAdjust = Convert.ToByte(0);
            objSerialDriver._usRecNoOfByteAddress = _usRecNoOfByteAddress;


            // Unchecking end of frame zeroes the receive ETX count and frames 0 to 4, the same
            // rule as for receive STX.
            if (chkbxUniversalSerDr_RecEndOfFrame.Checked)
                objSerialDriver._btRecNoOfBytesETXEnable = Convert.ToByte(1);
            else
            {
                objSerialDriver._btRecNoOfBytesETXEnable = Convert.ToByte(0);
                objSerialDriver._btRecNoOfBytesETX = Convert.ToByte(0);
                objSerialDriver._usRecETXFrame0 = Convert.ToUInt16(0);
                objSerialDriver._usRecETXFrame1 = Convert.ToUInt16(0);
                objSerialDriver._usRecETXFrame2 = Convert.ToUInt16(0);
                objSerialDriver._usRecETXFrame3 = Convert.ToUInt16(0);
                objSerialDriver._usRecETXFrame4 = Convert.ToUInt16(0);
            }
            #endregion

            #region Recieve Step4

            if (chkbxUniversalSerDr_RecRecCompletionBit.Checked)
                objSerialDriver._btRecComplEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecComplEnable = Convert.ToByte(0);

            // Completion-bit type, adjust and address are written regardless of the enable.
            objSerialDriver._btRecComplType = Convert.ToByte(_chRecRecComplBitType);
            objSerialDriver._btRecComplAdjust = Convert.ToByte(0);
            objSerialDriver._usRecComplAddress = _usRecRecComplBitAddress;

            #endregion

            #region Recieve Step5

            // Receive checksum enables and indices are written even when Ethernet disabled the
            // whole step-5 group box, because a disabled group keeps its children's check states
            // and selections.
            if (chkbxUniversalSerDr_RecChecksumMethod.Checked)
                objSerialDriver._btRecChecksumEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecChecksumEnable = Convert.ToByte(0);

            // Receive checksum indices come from the fields that ValidatingEvents refreshed from
            // the combos just before this method ran.
            objSerialDriver._btRecChecksumType1 = _btRecChecksumType1;
            objSerialDriver._btRecChecksumType2 = _btRecChecksumType2;

            if (chkbxUniversalSerDr_RecChecksumErrBit.Checked)
                objSerialDriver._btRecCheksumErrBitEnable = Convert.ToByte(1);
            else
                objSerialDriver._btRecCheksumErrBitEnable = Convert.ToByte(0);

            // The error-bit type is the code of 'B' unless the box held another letter.
            objSerialDriver._btRecCheksumErrBitType = Convert.ToByte(_chRecChksumErrBitType);
            objSerialDriver._btRecCheksumErrBitAdjust = Convert.ToByte(0);
            objSerialDriver._usRecCheksumErrBitAddress = _usRecChksumErrBitAddress;

            #endregion

            #region Settings

            // Each settings row follows one pattern: the enable from its check box, the type
            // letter's code, an adjust of 0, and the address from its mirrored field.
            if (chkbxUniversalSerDr_SettRespTimeOut.Checked)
                objSerialDriver._btSettRespToutMSecEnable = Convert.ToByte(1);
            else
                objSerialDriver._btSettRespToutMSecEnable = Convert.ToByte(0);

            objSerialDriver._btSettRespToutMSecNoOfBytesType = Convert.ToByte(_chSettRespToutMsecType);
            objSerialDriver._btSettRespToutMSecAdjust = Convert.ToByte(0);
            // _usSettRespToutMsecAddress has no initializer. It is 0 until the msec numeric box
            // raises ValueChanged or its Validating handler runs.
            objSerialDriver._usSettRespToutMSecAddress = _usSettRespToutMsecAddress;

            if (chkbxUniversalSerDr_SettRespTimeOutBit.Checked)
                objSerialDriver._btSettRespToutBitEnable = Convert.ToByte(1);
            else
                objSerialDriver._btSettRespToutBitEnable = Convert.ToByte(0);

            // The response-timeout bit type accepts only B, so a normalised box always writes the
            // code of 'B' here.
            objSerialDriver._btSettRespToutBitNoOfBytesType = Convert.ToByte(_chSettRespToutBitType);
            objSerialDriver._btSettRespToutBitAdjust = Convert.ToByte(0);
            objSerialDriver._usSettRespToutBitAddress = _usSettRespToutBitAddress;

            if (chkbxUniversalSerDr_SettInterframeDelay.Checked)
                objSerialDriver._btSettIRDelayEnable = Convert.ToByte(1);
            else
                objSerialDriver._btSettIRDelayEnable = Convert.ToByte(0);

            // The interframe delay type is the code of D, @ or K.
            objSerialDriver._btSettIRDelayNoOfBytesType = Convert.ToByte(_chSettIrDelayType);
            objSerialDriver._btSettIRDelayAdjust = Convert.ToByte(0);
            objSerialDriver._usSettIRDelayAddress = _usSettIrDelayAddress;

            if (chkbxUniversalSerDr_SettRetryCount.Checked)
                objSerialDriver._btSettRetryCountEnable = Convert.ToByte(1);
            else
                objSerialDriver._btSettRetryCountEnable = Convert.ToByte(0);

            // The retry-count type is the code of D, @ or K.
            objSerialDriver._btSettRetryCountNoOfBytesType = Convert.ToByte(_chSettRetryCountType);
            objSerialDriver._btSettRetryCountAdjust = Convert.ToByte(0);
            objSerialDriver._usSettRetryCountAddress = _usSettRetryCountAddress;


            #endregion

            #region Byte Format

            // HighLow writes 1 and LowHigh writes 0; if neither radio button is checked,
            // _btRxEnableBit keeps its value. The designer checks LowHigh, so a record with any
            // value other than 0 or 1 loads as LowHigh and is written back as 0.
            if (rbtnUniversalSerDr_HighLowByte.Checked)
                objSerialDriver._btRxEnableBit = Convert.ToByte(1);
            else if (rbtnUniversalSerDr_LowHighByte.Checked)
                objSerialDriver._btRxEnableBit = Convert.ToByte(0);

            #endregion
        }

        /// <summary>
        /// Event raised for STX and ETX settings.
        /// </summary>
        /// <param name="pobjSerDriver">Serial driver structure. </param>
        private void objSTXSetting__getSTXSettings(ClassList.CommonConstants.UniversalSerialDriver pobjSerDriver)
        {
            // Replaces the whole working record with the one STXSettingDlg returns. The dialog was
            // built with objSerialDriver as it stood, without the edits still held in this form's
            // private fields. Those edits are applied later by FillSerialDriverStructure, so
            // fields it does not write, such as the STX/ETX counts and frames while their boxes
            // are checked, keep the dialog's values.
            this.objSerialDriver = pobjSerDriver;
        }

        /// <summary>
        /// Copies objSerialDriver into the controls in order: transmit steps, receive steps,
        /// settings, byte format, then the Ethernet restrictions. A zero type byte leaves the box
        /// text untouched; a nonzero one loads the letter with that code, so 75 loads as "K". Check
        /// boxes are only ever set to true here, so an enable of 0 leaves the designer's unchecked
        /// state.
        /// </summary>
        private void LoadEditSettings()
        {
            // Transmit Step 1

            if (objSerialDriver._btStartAddrType != Convert.ToByte(0))
                tbxUniversalSerDr_StartingAddr.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btStartAddrType));
            // Setting Value raises ValueChanged, which stores the address in the private field; if
            // the value is unchanged, the field's default of 0 already matches. NumericUpDown
            // rejects values above its Maximum (999 for this box), so stored addresses must stay
            // within the designer's ranges.
            nudUniversalSerDr_StartingAddr.Value = Convert.ToDecimal(objSerialDriver._usStartAddress);


            if (objSerialDriver._btNoOfBytesType != Convert.ToByte(0))
                tbxUniversalSerDr_NoOfBytes.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btNoOfBytesType));
            nudUniversalSerDr_NoOfBytes.Value = Convert.ToDecimal(objSerialDriver._usNoOfBytesAddress);

            // Transmit Step2

            if (objSerialDriver._btNoOfBytesSTXEnable == Convert.ToByte(1))
            {
                // The Signature box has no byte of its own on load. It is checked whenever STX or
                // ETX is enabled, and it is checked before the STX box so that its handler has
                // already enabled the STX group.
                chkbxUniversalSerDr_Signature.Checked = true;
                // Checking STX raises its CheckedChanged with the counter at 1. That is the
                // first-change case, which opens STXSettingDlg only if this form CanFocus.
                chkbxUniversalSerDr_STX.Checked = true;
            }

            if (objSerialDriver._btNoOfBytesETXEnable == Convert.ToByte(1))
            {
                chkbxUniversalSerDr_Signature.Checked = true;
                // The ETX box goes through the same first-change path, using its own counter.
                chkbxUniversalSerDr_ETX.Checked = true;
            }

            if (objSerialDriver._btChecksumTransEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_ChecksumMethod.Checked = true;

            // Assigning Checksum1 raises its SelectedIndexChanged, which rebuilds Checksum2's
            // items and selects index 0; only then is Checksum2's stored index applied. With type
            // 1 equal to 1, Checksum2 holds only CRC16, so type 2 must be 0; with type 1 equal to
            // 0, it may be 0 to 3. ComboBox rejects any larger index.
            cmbxUniversalSerDr_Checksum1.SelectedIndex = Convert.ToInt16(objSerialDriver._btChecksumType1);
            cmbxUniversalSerDr_Checksum2.SelectedIndex = Convert.ToInt16(objSerialDriver._btChecksumType2);               

            if (objSerialDriver._btSilentIntervalSTXEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_SilentInterval.Checked = true;

            if (objSerialDriver._btSilentIntervalSTXType != Convert.ToByte(0))
                tbxUniversalSerDr_SilentInterval.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btSilentIntervalSTXType));
            // The silent-interval address is limited to 999 by the box.
            nudUniversalSerDr_SilentInterval.Value = Convert.ToDecimal(objSerialDriver._usSilentIntervalSTX);
            
            // Transmit Step3

            if (objSerialDriver._btStartTransEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_StartOfTransBit.Checked = true;

            if (objSerialDriver._btStartTransType != Convert.ToByte(0))
                tbxUniversalSerDr_StartTansBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btStartTransType));
            // Bit address boxes allow up to 4999, so stored bit addresses must not exceed that.
            nudUniversalSerDr_StartTransBit.Value = Convert.ToDecimal(objSerialDriver._usStartTransAddr);

            if (objSerialDriver._btTransComplEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_TransComplBit.Checked = true;

            if (objSerialDriver._btTransComplType != Convert.ToByte(0))
                tbxUniversalSerDr_TransComplBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btTransComplType));
            nudUniversalSerDr_TransComplBit.Value = Convert.ToDecimal(objSerialDriver._usTransComplAddr);
            
            // Recieve Step1

            if (objSerialDriver._btRecStartAddrType != 0)
                tbxUniversalSerDr_RecStartingAddr.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecStartAddrType));
            // The receive start address is limited to 999 by the box.
            nudUniversalSerDr_RecStartingAddr.Value = Convert.ToDecimal(objSerialDriver._usRecStartAddress);

            // Recieve Step2

            if (objSerialDriver._btRecAsByteRecEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecAsByteReceived.Checked = true;

            // Checking start of frame raises the RECSTX handler, which disables the other three
            // receive-start options before running its dialog logic.
            if (objSerialDriver._btRecNoOfBytesSTXEnable == Convert.ToByte(1))
            {
                chkbxUniversalSerDr_RecStartOfFrame.Checked = true;
            }

            // Checking the receive byte-count box here disables the end-of-frame option. The same
            // test is repeated under receive step 3.
            if (objSerialDriver._btRecNoOfByteEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecNoOfBytes.Checked = true;

            if (objSerialDriver._btRecOnBitEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecOnBit.Checked = true;

            // Clears the enable byte in the working record after its check box has been set.
            // FillSerialDriverStructure rewrites the byte from the check box on OK.
            objSerialDriver._btRecOnBitEnable = Convert.ToByte(0);

            if (objSerialDriver._btRecOnBitType != Convert.ToByte(0))
                tbxUniversalSerDr_RecOnBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecOnBitType));
            nudUniversalSerDr_RecOnBit.Value = Convert.ToDecimal(objSerialDriver._usRecOnBitAddress);

            if (objSerialDriver._btRecAfterBreakOfEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecAfterBreakOf.Checked = true;

            if (objSerialDriver._btRecAfterBreakOfType != Convert.ToByte(0))
                tbxUniversalSerDr_RecAfterBreakOf.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecAfterBreakOfType));
            // The after-break address box allows up to 999.
            nudUniversalSerDr_RecAfterBreakOf.Value = Convert.ToDecimal(objSerialDriver._usRecAfterBreakOfAddress);

            // Recieve Step 3

            if (objSerialDriver._btRecNoOfByteEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecNoOfBytes.Checked = true;

            if (objSerialDriver._btRecNoOfByteType != Convert.ToByte(0))
                tbxUniversalSerDr_RecNoOfBytes.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecNoOfByteType));
            nudUniversalSerDr_RecNoOfBytes.Value = Convert.ToDecimal(objSerialDriver._usRecNoOfByteAddress);

            // Checking end of frame runs the RECETX dialog logic and then disables the byte-count
            // option.
            if (objSerialDriver._btRecNoOfBytesETXEnable == Convert.ToByte(1))
            {
                chkbxUniversalSerDr_RecEndOfFrame.Checked = true;
            }

            // Recieve Step 4

            if (objSerialDriver._btRecComplEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecRecCompletionBit.Checked = true;

            if (objSerialDriver._btRecComplType != Convert.ToByte(0))
                tbxUniversalSerDr_RecRecComplBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecComplType));
            nudUniversalSerDr_RecRecComplBit.Value = Convert.ToDecimal(objSerialDriver._usRecComplAddress);

            // Recieve Step 5

            if (objSerialDriver._btRecChecksumEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecChecksumMethod.Checked = true;

            // Same sequence as the transmit pair: RecChecksum1's handler refills RecChecksum2 and
            // selects index 0 before RecChecksum2's stored index is applied.
            cmbxUniversalSerDr_RecChecksum1.SelectedIndex = Convert.ToInt16(objSerialDriver._btRecChecksumType1);
            cmbxUniversalSerDr_RecChecksum2.SelectedIndex = Convert.ToInt16(objSerialDriver._btRecChecksumType2);

            if (objSerialDriver._btRecCheksumErrBitEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_RecChecksumErrBit.Checked = true;

            if (objSerialDriver._btRecCheksumErrBitType != Convert.ToByte(0))
                tbxUniversalSerDr_RecChecksumErrBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btRecCheksumErrBitType));
            // The checksum error-bit address box allows up to 4999.
            nudUniversalSerDr_RecChecksumErrBit.Value = Convert.ToDecimal(objSerialDriver._usRecCheksumErrBitAddress);

            // Settings

            if (objSerialDriver._btSettRespToutMSecEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_SettRespTimeOut.Checked = true;

            if (objSerialDriver._btSettRespToutMSecNoOfBytesType != Convert.ToByte(0))
                tbxUniversalSerDr_SettRespToutMsec.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btSettRespToutMSecNoOfBytesType));
            // The settings msec address box allows up to 999, while the response-timeout bit box
            // allows up to 4999.
            nudUniversalSerDr_SettRespToutMsec.Value = Convert.ToDecimal(objSerialDriver._usSettRespToutMSecAddress);
            
            if (objSerialDriver._btSettRespToutBitEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_SettRespTimeOutBit.Checked = true;

            if (objSerialDriver._btSettRespToutBitNoOfBytesType != Convert.ToByte(0))
                tbxUniversalSerDr_SettRespToutBit.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btSettRespToutBitNoOfBytesType));
            nudUniversalSerDr_SettRespToutBit.Value = Convert.ToDecimal(objSerialDriver._usSettRespToutBitAddress);
            
            if (objSerialDriver._btSettIRDelayEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_SettInterframeDelay.Checked = true;

            if (objSerialDriver._btSettIRDelayNoOfBytesType != Convert.ToByte(0))
                tbxUniversalSerDr_SettIrDelay.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btSettIRDelayNoOfBytesType));
            nudUniversalSerDr_SettIrDelay.Value = Convert.ToDecimal(objSerialDriver._usSettIRDelayAddress);

            if (objSerialDriver._btSettRetryCountEnable == Convert.ToByte(1))
                chkbxUniversalSerDr_SettRetryCount.Checked = true;

            if (objSerialDriver._btSettRetryCountNoOfBytesType != Convert.ToByte(0))
                tbxUniversalSerDr_SettRetryCount.Text = Convert.ToString(Convert.ToChar(objSerialDriver._btSettRetryCountNoOfBytesType));
            nudUniversalSerDr_SettRetryCount.Value = Convert.ToDecimal(objSerialDriver._usSettRetryCountAddress);

            // Byte Format
            if (objSerialDriver._btRxEnableBit == Convert.ToByte(1))
                rbtnUniversalSerDr_HighLowByte.Checked = true;
            else if (objSerialDriver._btRxEnableBit == Convert.ToByte(0))               
                rbtnUniversalSerDr_LowHighByte.Checked = true;

            // CommonConstants._IsEthernetSelected is read here after all values are loaded. When
            // set, it disables the silent interval, receive after break, the whole receive
            // checksum step and all four settings rows. Their check states stay as loaded, so
            // FillSerialDriverStructure still writes them. The receive-start handlers read the
            // same flag before re-enabling the after-break option.
            if (CommonConstants._IsEthernetSelected)
            {
                chkbxUniversalSerDr_SilentInterval.Enabled = false;
                pnlUniversalSerDr_SilentInterval.Enabled = false;
                lblUniversalSerDr_SilentIntervalString.Enabled = false;

                chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
                lblUniversalSerDr_RecAfterBrkOfString.Enabled = false;
                // Disabling the group box disables everything inside it, including both checksum
                // combos and the error-bit row.
                gbxUniversalSerDr_ReceiveStep5.Enabled = false;

                chkbxUniversalSerDr_SettRespTimeOut.Enabled = false;
                pnlUniversalSerDr_SettRespToutMsec.Enabled = false;
                lblUniversalSerDr_SettRespMsecStr.Enabled = false;

                chkbxUniversalSerDr_SettRespTimeOutBit.Enabled = false;
                pnlUniversalSerDr_SettRespToutBit.Enabled = false;
                lblUniversalSerDr_SettRespBitStr.Enabled = false;

                chkbxUniversalSerDr_SettInterframeDelay.Enabled = false;
                pnlUniversalSerDr_SettIrDelay.Enabled = false;
                lblUniversalSerDr_SettIrDelayStr.Enabled = false;

                chkbxUniversalSerDr_SettRetryCount.Enabled = false;
                pnlUniversalSerDr_SettRetryCnt.Enabled = false;
                lblUniversalSerDr_SettRetryCntStr.Enabled = false;

            }
            


        }

        #region Event for Transmit Step1:
        #region tbxUniversalSerDr_StartingAddr
        // TextBox Starting Address Keydown Event.
        private void tbxUniversalSerDr_StartingAddr_KeyDown(object sender, KeyEventArgs e)
        {     
            // Counts this key only when the box already holds text. The KeyPress below reads that
            // as "the one allowed character is already present".
            if (tbxUniversalSerDr_StartingAddr.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            // KeyCode strictly between 65 and 90 covers Keys.B to Keys.Y, so A and Z leave the
            // flag set and are swallowed in an empty box. Backspace, a KeyValue of 64 and, in this
            // box only, the Shift key also clear the flag.
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64) || e.KeyCode == Keys.ShiftKey)
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Starting Address Keypress Event.
        private void tbxUniversalSerDr_StartingAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Two rules apply. In an empty box, a key that left the flag set is swallowed unless
            // it produced '@'. Once the box has text, anything but Backspace (char 8) is swallowed
            // unless text is selected, which caps the box at one character. For example, with "D"
            // present, typing K is blocked, but selecting D and typing K replaces it.
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_StartingAddr.SelectedText == "")
                e.Handled = true;            

            // Resets the counter so the next key starts from zero.
            _serDriverKeyDownCount = 0;
        }
        // TextBox Starting Address Validating Event.
        private void tbxUniversalSerDr_StartingAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any non-blank text other than D or @ is replaced by D, so a lowercase d becomes "D".
            // A blank box falls through to the else branch, which writes D into both the box and
            // the field. Neither sender nor e is used, which lets ValidatingEvents call this
            // handler with nulls.
            if (tbxUniversalSerDr_StartingAddr.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_StartingAddr.Text.ToString() != "D" && tbxUniversalSerDr_StartingAddr.Text.ToString() != "@")
                    tbxUniversalSerDr_StartingAddr.Text = "D";
            }

            // A box holding "@" sets the field to '@', which FillSerialDriverStructure stores as
            // 64.
            if (tbxUniversalSerDr_StartingAddr.Text.ToString() != string.Empty)
                _chTransmitStartAddrType = Convert.ToChar(tbxUniversalSerDr_StartingAddr.Text);
            else
            {
                _chTransmitStartAddrType = Convert.ToChar("D");
                tbxUniversalSerDr_StartingAddr.Text = "D";
            }     

        }
       
        #endregion

        #region tbxUniversalSerDr_NoOfBytes
        // TextBox No Of Bytes Starting Address Keydown Event.
        private void tbxUniversalSerDr_NoOfBytes_KeyDown(object sender, KeyEventArgs e)
        {            
             // Same key filter as the starting-address box, but without the Shift key exception.
             if (tbxUniversalSerDr_NoOfBytes.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox No Of Bytes Keypress Event.
        private void tbxUniversalSerDr_NoOfBytes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same two rules as the starting-address KeyPress, checked against this box's own
            // selection.
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_NoOfBytes.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox No Of Bytes Validating Event.
        private void tbxUniversalSerDr_NoOfBytes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This box also accepts K, so its allowed set is D, @ and K. Anything else non-blank
            // becomes D; for example, "k" is replaced rather than upper-cased.
            if (tbxUniversalSerDr_NoOfBytes.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_NoOfBytes.Text.ToString() != "D" && tbxUniversalSerDr_NoOfBytes.Text.ToString() != "@"
                    && tbxUniversalSerDr_NoOfBytes.Text.ToString() != "K")
                    tbxUniversalSerDr_NoOfBytes.Text = "D";
            }

            if (tbxUniversalSerDr_NoOfBytes.Text.ToString() != string.Empty)
                _chTransmitNoOfByteType = Convert.ToChar(tbxUniversalSerDr_NoOfBytes.Text);
            else
            {
                _chTransmitNoOfByteType = Convert.ToChar("D");
                // A blank box gets D in both the text and the field, so the record never stores a
                // zero type from here.
                tbxUniversalSerDr_NoOfBytes.Text = "D";
            }
        }

       
        #endregion
        #endregion

        #region Event for Transmit Step2:
        #region tbxUniversalSerDr_SilentInterval
        // TextBox Silent Interval Keydown Event.
        private void tbxUniversalSerDr_SilentInterval_KeyDown(object sender, KeyEventArgs e)
        {            
              // The flag and counter are fields of the form, so they carry state from whichever
              // type box last received a key.
              if (tbxUniversalSerDr_SilentInterval.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Silent Interval Keypress Event.
        private void tbxUniversalSerDr_SilentInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same suppression rules as the other type boxes.
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_SilentInterval.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Silent Interval Validating Event.
        private void tbxUniversalSerDr_SilentInterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback, as for the byte-count box.
            if (tbxUniversalSerDr_SilentInterval.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_SilentInterval.Text.ToString() != "D" && tbxUniversalSerDr_SilentInterval.Text.ToString() != "@"
                    && tbxUniversalSerDr_SilentInterval.Text.ToString() != "K")
                    tbxUniversalSerDr_SilentInterval.Text = "D";
            }

            if (tbxUniversalSerDr_SilentInterval.Text != string.Empty)
                _chTransmitSilentInterSTXType = Convert.ToChar(tbxUniversalSerDr_SilentInterval.Text);
            else
            {
                _chTransmitSilentInterSTXType = Convert.ToChar("D");
                tbxUniversalSerDr_SilentInterval.Text = "D";
            }

        }
        #endregion
        #endregion

        #region Event for Transmit Step3:
        #region tbxUniversalSerDr_StartTansBit
        // TextBox start of Transmission Keydown Event.
        private void tbxUniversalSerDr_StartTansBit_KeyDown(object sender, KeyEventArgs e)
        {
             // Same key filter as the other type boxes, even though only B survives validation
             // here.
             if (tbxUniversalSerDr_StartTansBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox start of Transmission Keypress Event.
        private void tbxUniversalSerDr_StartTansBit_KeyPress(object sender, KeyPressEventArgs e)
        {
             // Lets a letter B to Y through to an empty box; Validating then turns anything other
             // than B into B.
             if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
             else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_StartTansBit.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox start of Transmission Validating Event.
        private void tbxUniversalSerDr_StartTansBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Bit boxes accept only B. Any other non-blank text, including "b", is replaced by B,
            // and a blank box also ends up as B.
            if (tbxUniversalSerDr_StartTansBit.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_StartTansBit.Text.ToString() != "B")
                    tbxUniversalSerDr_StartTansBit.Text = "B";
            }

            if (tbxUniversalSerDr_StartTansBit.Text.ToString() != string.Empty)
                _chTransmitTransStartBitType = Convert.ToChar(tbxUniversalSerDr_StartTansBit.Text);
            else
            {
                // Here the box is written before the field, the reverse of the address handlers;
                // both orders leave B in each.
                tbxUniversalSerDr_StartTansBit.Text = "B";
                _chTransmitTransStartBitType = Convert.ToChar("B");
            }
        }
        #endregion

        #region tbxUniversalSerDr_TransComplBit
        // TextBox end of Transmission Keydown Event.
        private void tbxUniversalSerDr_TransComplBit_KeyDown(object sender, KeyEventArgs e)
        {            
             if (tbxUniversalSerDr_TransComplBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox end of Transmission Keypress Event.
        private void tbxUniversalSerDr_TransComplBit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_TransComplBit.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;

        }
        // TextBox end of Transmission Validating Event.
        private void tbxUniversalSerDr_TransComplBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxUniversalSerDr_TransComplBit.Text.Trim() != "")
            {
                // Same B-only rule as the start-bit box.
                if (tbxUniversalSerDr_TransComplBit.Text.ToString() != "B")
                    tbxUniversalSerDr_TransComplBit.Text = "B";
            }

            if (tbxUniversalSerDr_TransComplBit.Text.ToString() != string.Empty)
                _chTransmitTransComplBitType = Convert.ToChar(tbxUniversalSerDr_TransComplBit.Text);
            else
            {
                tbxUniversalSerDr_TransComplBit.Text = "B";
                _chTransmitTransComplBitType = Convert.ToChar("B");
            }
        }
        #endregion
        #endregion

        #region Event for Transmit Step1:
        #region chkbxUniversalSerDr_StartOfTransBit
        // Checkbox start of Transmission Checkedchanged Event.
        private void chkbxUniversalSerDr_StartOfTransBit_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the start-bit row only while its box is checked. Its type and address are
            // still written to the record when the box is unchecked.
            if (chkbxUniversalSerDr_StartOfTransBit.Checked)
                pnlUniversalSerDr_StartOfTransBit.Enabled = true;
            else
                pnlUniversalSerDr_StartOfTransBit.Enabled = false;
        }
        #endregion

        #region chkbxUniversalSerDr_TransComplBit
        // Checkbox end of Transmission Checkedchanged Event.
        private void chkbxUniversalSerDr_TransComplBit_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable rule for the completion-bit row.
            if (chkbxUniversalSerDr_TransComplBit.Checked)
                pnlUniversalSerDr_TransComplBit.Enabled = true;
            else
                pnlUniversalSerDr_TransComplBit.Enabled = false;
        }
        #endregion

        #region chkbxUniversalSerDr_Signature
        // Checkbox Signature Checkedchanged Event.
        private void chkbxUniversalSerDr_Signature_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking Signature disables the STX/ETX group and clears both boxes. Any box that
            // was checked then raises its handler, which increments its counter but opens no
            // dialog because the box is now unchecked.
            if (chkbxUniversalSerDr_Signature.Checked)
                gbxUniversalSerDr_STX.Enabled = true;
            else
            {
                gbxUniversalSerDr_STX.Enabled = false;
                chkbxUniversalSerDr_STX.Checked = false;
                chkbxUniversalSerDr_ETX.Checked = false;
            }
        }
        #endregion
        #region chkbxUniversalSerDr_ChecksumMethod
        // Checkbox Checksum Method Checkedchanged Event.
        private void chkbxUniversalSerDr_ChecksumMethod_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel leaves both combo selections in place, and
            // FillSerialDriverStructure still writes them.
            if (chkbxUniversalSerDr_ChecksumMethod.Checked)
                pnlUniversalSerDr_Checksum.Enabled = true;
            else
                pnlUniversalSerDr_Checksum.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_SilentInterval
        // Checkbox Silent Interval Checkedchanged Event.
        private void chkbxUniversalSerDr_SilentInterval_CheckedChanged(object sender, EventArgs e)
        {
            // The silent-interval row follows its box. Under Ethernet, LoadEditSettings disables
            // the box itself, so its loaded state cannot be changed.
            if (chkbxUniversalSerDr_SilentInterval.Checked)
                pnlUniversalSerDr_SilentInterval.Enabled = true;
            else
                pnlUniversalSerDr_SilentInterval.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_STX
        // Checkbox STX Checkedchanged Event.
        private void chkbxUniversalSerDr_STX_CheckedChanged(object sender, EventArgs e)
        {
            // Counts every change, check and uncheck alike. After an uncheck, the next check is no
            // longer the first change and takes the later-change path.
            _iSerDriverSTXUpdate++;
            if (chkbxUniversalSerDr_STX.Checked)
            {
                // A dialog is built and wired to objSTXSetting__getSTXSettings on every check,
                // even on paths that never show it. The transmit handlers pass 0 as the third
                // argument and the current _serDriverUpdateFlag as the fourth.
                STXSettingDlg objSTXSetting = new STXSettingDlg("STX", objSerialDriver, 0, _serDriverUpdateFlag);
                objSTXSetting._getSTXSettings += new STXSettingDlg._getSTXSettingsValues(objSTXSetting__getSTXSettings);

                // With the update flag set and a later change, the flag is only cleared and no
                // dialog opens. With the flag clear and a later change, the dialog opens modally
                // and the flag is cleared. On a first change with the flag clear, the dialog opens
                // only if this form CanFocus, whatever UpdateFlag holds, and a first change with
                // the flag set matches no branch. Example: load checks STX (count 1); unchecking
                // and rechecking gives count 3, which always opens the dialog.
                if (_serDriverUpdateFlag && _iSerDriverSTXUpdate != 1)
                {
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverSTXUpdate != 1)
                {
                    // ShowDialog blocks until the STX dialog closes, so any callback raised while
                    // it is open has replaced objSerialDriver before this handler returns.
                    objSTXSetting.ShowDialog();
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverSTXUpdate == 1 && !UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objSTXSetting.ShowDialog();
                    }
                }
                else if (!_serDriverUpdateFlag && _iSerDriverSTXUpdate == 1 && UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objSTXSetting.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region chkbxUniversalSerDr_ETX
        // Checkbox ETX Checkedchanged Event.
        private void chkbxUniversalSerDr_ETX_CheckedChanged(object sender, EventArgs e)
        {

            // Counterpart of the STX handler for the ETX box, using its own static counter and an
            // "ETX" dialog.
            _iSerDriverETXUpdate++;
            if (chkbxUniversalSerDr_ETX.Checked)
            {
                STXSettingDlg objETXEdit = new STXSettingDlg("ETX", objSerialDriver, 0, _serDriverUpdateFlag);
                objETXEdit._getSTXSettings += new STXSettingDlg._getSTXSettingsValues(objSTXSetting__getSTXSettings);

                // Same case table as the STX handler, driven by the ETX counter.
                if (_serDriverUpdateFlag && _iSerDriverETXUpdate != 1)
                {
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverETXUpdate != 1)
                {
                    objETXEdit.ShowDialog();
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverETXUpdate == 1 && !UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objETXEdit.ShowDialog();
                    }
                }
                else if (!_serDriverUpdateFlag && _iSerDriverETXUpdate == 1 && UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objETXEdit.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region cmbxUniversalSerDr_Checksum
        // Controls the Checksum1 and Checksum2.
        private void cmbxUniversalSerDr_Checksum1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds Checksum2 on every change, replacing the items loaded from resources. Index
            // 0 offers Addition, 1's Compliment, 2's Compliment and X-OR; index 1 offers only
            // CRC16. Either way Checksum2 is reset to index 0, which stores 0 in
            // _btTransmitChecksumType2, while any other index leaves Checksum2 empty.
            cmbxUniversalSerDr_Checksum2.Items.Clear();
            if (cmbxUniversalSerDr_Checksum1.SelectedIndex == 0)
            {
                cmbxUniversalSerDr_Checksum2.Items.Add("Addition");
                cmbxUniversalSerDr_Checksum2.Items.Add("1's Compliment");
                cmbxUniversalSerDr_Checksum2.Items.Add("2's Compliment");
                cmbxUniversalSerDr_Checksum2.Items.Add("X-OR");
                cmbxUniversalSerDr_Checksum2.SelectedIndex = 0;
            }
            else if (cmbxUniversalSerDr_Checksum1.SelectedIndex == 1)
            {
                cmbxUniversalSerDr_Checksum2.Items.Clear();
                cmbxUniversalSerDr_Checksum2.Items.Add("CRC16");
                cmbxUniversalSerDr_Checksum2.SelectedIndex = 0;
            }

            // Stores the index itself. Convert.ToByte rejects -1, so Checksum1 must have a
            // selection when this runs.
            _btTransmitChecksumType1 = Convert.ToByte(cmbxUniversalSerDr_Checksum1.SelectedIndex);
          
        }
        private void cmbxUniversalSerDr_Checksum2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised by the SelectedIndex = 0 assignments above, so every change of Checksum1
            // resets the stored type 2 to 0.
            _btTransmitChecksumType2 = Convert.ToByte(cmbxUniversalSerDr_Checksum2.SelectedIndex);
        }
        #endregion
        #endregion
        
        #region Event for Transmit Step1:
        #region nudUniversalSerDr_StartingAddr
        // Updownbox start transmitting Address valuechanged Event.
        private void nudUniversalSerDr_StartingAddr_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the field in step with every committed change of the box, including the one
            // LoadEditSettings makes. The Maximum of 999 keeps the conversion within UInt16.
            _usTransmitStartAddrAddress = Convert.ToUInt16(nudUniversalSerDr_StartingAddr.Value);
        }
        #endregion
        #region nudUniversalSerDr_NoOfBytes
        // Updownbox No of Bytes Address valuechanged Event.
        private void nudUniversalSerDr_NoOfBytes_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the number-of-bytes address, also capped at 999.
            _usTransmitNoOfByteAddress = Convert.ToUInt16(nudUniversalSerDr_NoOfBytes.Value);
        }
        #endregion
        #endregion

        #region Event for Transmit Step2:
        #region nudUniversalSerDr_SilentInterval
        // Updownbox Silent Interval STX Address valuechanged Event.
        private void nudUniversalSerDr_SilentInterval_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the silent-interval address, capped at 999.
            _usTransmitSilentInterSTXAddress = Convert.ToUInt16(nudUniversalSerDr_SilentInterval.Value);
        }
        #endregion       
        #endregion

        #region Event for Transmit Step3:
        #region nudUniversalSerDr_StartTransBit
        // Updownbox Transmission begin Timeout Bit valuechanged Event.
        private void nudUniversalSerDr_StartTransBit_ValueChanged(object sender, EventArgs e)
        {
            // Bit boxes allow up to 4999, which is still within UInt16.
            _usTransmitTransStartBitAddress = Convert.ToUInt16(nudUniversalSerDr_StartTransBit.Value);
        }
        #endregion

        #region nudUniversalSerDr_TransComplBit
        // Updownbox Transmission complete Timeout Bit valuechanged Event.
        private void nudUniversalSerDr_TransComplBit_ValueChanged(object sender,EventArgs e)
        {
            // Mirrors the completion-bit address, capped at 4999.
            _usTransmitTransComplBitAddress = Convert.ToUInt16(nudUniversalSerDr_TransComplBit.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step1:
        #region tbxUniversalSerDr_RecStartingAddr
        // TextBox Rec Starting Address Keydown Event.
        private void tbxUniversalSerDr_RecStartingAddr_KeyDown(object sender, KeyEventArgs e)
        {     
            // Receive copy of the starting-address filter, but without the Shift key exception
            // that the transmit box has.
            if (tbxUniversalSerDr_RecStartingAddr.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Rec Starting Address Keypress Event.
        private void tbxUniversalSerDr_RecStartingAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same suppression rules, checked against the receive box's selection.
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecStartingAddr.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec Starting Address Validating Event.
        private void tbxUniversalSerDr_RecStartingAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The receive start address allows D or @ only, like its transmit counterpart, and
            // falls back to D.
            if (tbxUniversalSerDr_RecStartingAddr.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecStartingAddr.Text.ToString() != "D" && tbxUniversalSerDr_RecStartingAddr.Text.ToString() != "@")
                    tbxUniversalSerDr_RecStartingAddr.Text = "D";
            }

            if (tbxUniversalSerDr_RecStartingAddr.Text.ToString() != string.Empty)
                _chRecStartAddrType = Convert.ToChar(tbxUniversalSerDr_RecStartingAddr.Text);
            else
            {
                tbxUniversalSerDr_RecStartingAddr.Text = "D";
                _chRecStartAddrType = Convert.ToChar("D");
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step2:
        #region tbxUniversalSerDr_RecOnBit
        // TextBox Rec OnBit Keydown Event.
        private void tbxUniversalSerDr_RecOnBit_KeyDown(object sender, KeyEventArgs e)
        {            
             // Shared key filter for the on-bit box.
             if (tbxUniversalSerDr_RecOnBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Rec OnBit Keypress Event.
        private void tbxUniversalSerDr_RecOnBit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecOnBit.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec OnBit Validating Event.
        private void tbxUniversalSerDr_RecOnBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // B only, as for every bit box; a blank or other letter becomes B.
            if (tbxUniversalSerDr_RecOnBit.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecOnBit.Text.ToString() != "B")
                    tbxUniversalSerDr_RecOnBit.Text = "B";
            }

            if (tbxUniversalSerDr_RecOnBit.Text.ToString() != string.Empty)
                _chRecOnBitType = Convert.ToChar(tbxUniversalSerDr_RecOnBit.Text);
            else
            {
                tbxUniversalSerDr_RecOnBit.Text = "B";
                _chRecOnBitType = Convert.ToChar("B");
            }
        }
        #endregion

        #region tbxUniversalSerDr_RecAfterBreakOf
        // TextBox Rec Break of Keydown Event.
        private void tbxUniversalSerDr_RecAfterBreakOf_KeyDown(object sender, KeyEventArgs e)
        {
            
                // Shared key filter for the after-break box.
                if (tbxUniversalSerDr_RecAfterBreakOf.TextLength > 0)
                    _serDriverKeyDownCount++;
                _serDriverNonChar = true;
                if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                    || (e.KeyCode == Keys.Back || e.KeyValue == 64))
                {
                    _serDriverNonChar = false;
                }
        }
        // TextBox Rec Break of Keypress Event.
        private void tbxUniversalSerDr_RecAfterBreakOf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same suppression rules, checked against the after-break box's selection.
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecAfterBreakOf.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec Break of Validating Event.
        private void tbxUniversalSerDr_RecAfterBreakOf_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback.
            if (tbxUniversalSerDr_RecAfterBreakOf.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecAfterBreakOf.Text.ToString() != "D" && tbxUniversalSerDr_RecAfterBreakOf.Text.ToString() != "@"
                    && tbxUniversalSerDr_RecAfterBreakOf.Text.ToString() != "K")
                    tbxUniversalSerDr_RecAfterBreakOf.Text = "D";
            }

            if (tbxUniversalSerDr_RecAfterBreakOf.Text.ToString() != string.Empty)
                _chRecAfterBrkOfType = Convert.ToChar(tbxUniversalSerDr_RecAfterBreakOf.Text);
            else
            {
                tbxUniversalSerDr_RecAfterBreakOf.Text = "D";
                _chRecAfterBrkOfType = Convert.ToChar("D");
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step3:
        #region tbxUniversalSerDr_RecNoOfBytes
        // TextBox Rec No Of Bytes Starting Address Keydown Event.
        private void tbxUniversalSerDr_RecNoOfBytes_KeyDown(object sender, KeyEventArgs e)
        {            
              // Shared key filter for the receive byte-count box.
              if (tbxUniversalSerDr_RecNoOfBytes.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Rec No Of Bytes Keypress Event.
        private void tbxUniversalSerDr_RecNoOfBytes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecNoOfBytes.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec No Of Bytes Validating Event.
        private void tbxUniversalSerDr_RecNoOfBytes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback.
            if (tbxUniversalSerDr_RecNoOfBytes.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecNoOfBytes.Text.ToString() != "D" && tbxUniversalSerDr_RecNoOfBytes.Text.ToString() != "@"
                    && tbxUniversalSerDr_RecNoOfBytes.Text.ToString() != "K")
                    tbxUniversalSerDr_RecNoOfBytes.Text = "D";
            }

            if (tbxUniversalSerDr_RecNoOfBytes.Text.ToString() != string.Empty)
                _chRecNoOfByteType = Convert.ToChar(tbxUniversalSerDr_RecNoOfBytes.Text);
            else
            {
                tbxUniversalSerDr_RecNoOfBytes.Text = "D";
                _chRecNoOfByteType = Convert.ToChar("D");
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step4:
        #region tbxUniversalSerDr_RecRecComplBit
        // TextBox Rec Complete Bit Keydown Event.
        private void tbxUniversalSerDr_RecRecComplBit_KeyDown(object sender, KeyEventArgs e)
        {            
             // Shared key filter for the receive completion-bit box.
             if (tbxUniversalSerDr_RecRecComplBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Rec Complete Bit Keypress Event.
        private void tbxUniversalSerDr_RecRecComplBit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecRecComplBit.SelectedText == "")
               e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec Complete Bit Validating Event.
        private void tbxUniversalSerDr_RecRecComplBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // B only, as for every bit box.
            if (tbxUniversalSerDr_RecRecComplBit.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecRecComplBit.Text.ToString() != "B")
                    tbxUniversalSerDr_RecRecComplBit.Text = "B";
            }

            if (tbxUniversalSerDr_RecRecComplBit.Text.ToString() != string.Empty)
                _chRecRecComplBitType = Convert.ToChar(tbxUniversalSerDr_RecRecComplBit.Text);
            else
            {
                tbxUniversalSerDr_RecRecComplBit.Text = "B";
                _chRecRecComplBitType = Convert.ToChar("B");
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step5:
        #region tbxUniversalSerDr_RecChecksumErrBit
        // TextBox Rec Checksum Error Bit Keydown Event.
        private void tbxUniversalSerDr_RecChecksumErrBit_KeyDown(object sender, KeyEventArgs e)
        {
            
             // Shared key filter for the checksum error-bit box.
             if (tbxUniversalSerDr_RecChecksumErrBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Rec Checksum Error Bit Keypress Event.
        private void tbxUniversalSerDr_RecChecksumErrBit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_RecChecksumErrBit.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Rec  Checksum Error Bit Validating Event.
        private void tbxUniversalSerDr_RecChecksumErrBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // B only, as for every bit box.
            if (tbxUniversalSerDr_RecChecksumErrBit.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_RecChecksumErrBit.Text.ToString() != "B")
                    tbxUniversalSerDr_RecChecksumErrBit.Text = "B";
            }

            if (tbxUniversalSerDr_RecChecksumErrBit.Text.ToString() != string.Empty)
                _chRecChksumErrBitType = Convert.ToChar(tbxUniversalSerDr_RecChecksumErrBit.Text);
            else
            {
                tbxUniversalSerDr_RecChecksumErrBit.Text = "B";
                _chRecChksumErrBitType = Convert.ToChar("B");
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step1:
        #region chkbxUniversalSerDr_RecAsByteReceived
        // Checkbox Reconize As Byte Received Checkedchanged Event.
        private void chkbxUniversalSerDr_RecAsByteReceived_CheckedChanged(object sender, EventArgs e)
        {
            // Receiving as each byte arrives excludes the other three receive-start options:
            // checking it disables their boxes and the on-bit and after-break rows. Unchecking
            // re-enables start of frame and the on-bit row. After-break is re-enabled only when
            // Ethernet is not selected, matching what LoadEditSettings disabled.
            if (chkbxUniversalSerDr_RecAsByteReceived.Checked)
            {
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = false;
                chkbxUniversalSerDr_RecOnBit.Enabled = false;
                chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                pnlUniversalSerDr_RecOnBit.Enabled = false;
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
            }
            else
            {
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = true;
                chkbxUniversalSerDr_RecOnBit.Enabled = true;
                pnlUniversalSerDr_RecOnBit.Enabled = true;

                if (CommonConstants._IsEthernetSelected)
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                }
                else
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = true;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = true;
                }
                
            }
        }
        #endregion
        #region chkbxUniversalSerDr_RecStartOfFrame
        // Checkbox Receive start of Frame Checkedchanged Event.
        private void chkbxUniversalSerDr_RecStartOfFrame_CheckedChanged(object sender, EventArgs e)
        {
            // The counter rises on check and uncheck, like the transmit STX counter.
            _iSerDriverRecSTXUpdate++;
            if (chkbxUniversalSerDr_RecStartOfFrame.Checked)
            {
                // Start of frame disables the other three options before its dialog logic, so they
                // are already disabled while the RECSTX dialog is open.
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = false;
                chkbxUniversalSerDr_RecOnBit.Enabled = false;
                chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                pnlUniversalSerDr_RecOnBit.Enabled = false;
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;

                // The receive dialogs pass 1 as the third argument, where the transmit ones pass
                // 0.
                STXSettingDlg objSTXSetting = new STXSettingDlg("RECSTX", objSerialDriver, 1, _serDriverUpdateFlag);
                objSTXSetting._getSTXSettings += new STXSettingDlg._getSTXSettingsValues(objSTXSetting__getSTXSettings);

                // Same case table as the transmit STX handler, driven by the receive STX counter.
                if (_serDriverUpdateFlag && _iSerDriverRecSTXUpdate != 1)
                {
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecSTXUpdate != 1)
                {
                    objSTXSetting.ShowDialog();
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecSTXUpdate == 1 && !UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objSTXSetting.ShowDialog();
                    }
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecSTXUpdate == 1 && UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objSTXSetting.ShowDialog();
                    }
                }
            }
            else
            {
                // Unchecking restores the other options, again keeping after-break disabled under
                // Ethernet.
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = true;
                chkbxUniversalSerDr_RecOnBit.Enabled = true;
                pnlUniversalSerDr_RecOnBit.Enabled = true;

                if (CommonConstants._IsEthernetSelected)
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                }
                else
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = true;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = true;
                }
            }
        }
        #endregion
        #region chkbxUniversalSerDr_RecOnBit
        // Checkbox Receive On Bit Checkedchanged Event.
        private void chkbxUniversalSerDr_RecOnBit_CheckedChanged(object sender, EventArgs e)
        {
            // Receiving on a bit excludes as-byte, start of frame and after-break while checked,
            // and enables only its own row.
            if (chkbxUniversalSerDr_RecOnBit.Checked)
            {
                pnlUniversalSerDr_RecOnBit.Enabled = true;
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = false;
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = false;
                chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
            }
            else
            {
                pnlUniversalSerDr_RecOnBit.Enabled = false;
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = true;
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = true;
                pnlUniversalSerDr_RecOnBit.Enabled = true;
                // The Ethernet check keeps after-break disabled, as in the other receive-start
                // handlers.
                if (CommonConstants._IsEthernetSelected)
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = false;
                }
                else
                {
                    pnlUniversalSerDr_RecAfterBreakOf.Enabled = true;
                    chkbxUniversalSerDr_RecAfterBreakOf.Enabled = true;
                }
            }
        }
        #endregion
        #region chkbxUniversalSerDr_RecAfterBreakOf
        // Checkbox Receive After Break Of Checkedchanged Event.
        private void chkbxUniversalSerDr_RecAfterBreakOf_CheckedChanged(object sender, EventArgs e)
        {
            // Receiving after a break excludes the other three options while checked. Under
            // Ethernet this box is disabled by LoadEditSettings, so this handler then runs only
            // from that load.
            if (chkbxUniversalSerDr_RecAfterBreakOf.Checked)
            {
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = true;
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = false;
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = false;
                chkbxUniversalSerDr_RecOnBit.Enabled = false;
                pnlUniversalSerDr_RecOnBit.Enabled = false;
            }
            else
            {
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = false;
                chkbxUniversalSerDr_RecAsByteReceived.Enabled = true;
                chkbxUniversalSerDr_RecStartOfFrame.Enabled = true;
                chkbxUniversalSerDr_RecOnBit.Enabled = true;
                pnlUniversalSerDr_RecOnBit.Enabled = true;
                pnlUniversalSerDr_RecAfterBreakOf.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step 3:
        #region chkbxUniversalSerDr_RecNoOfBytes
        // Checkbox Receive No Of Bytes Checkedchanged Event.
        private void chkbxUniversalSerDr_RecNoOfBytes_CheckedChanged(object sender, EventArgs e)
        {
            // Receive by byte count and receive to end of frame exclude each other: checking one
            // disables the other's box.
            if (chkbxUniversalSerDr_RecNoOfBytes.Checked)
            {
                pnlUniversalSerDr_RecNoOfBytes.Enabled = true;                
                chkbxUniversalSerDr_RecEndOfFrame.Enabled = false;
            }
            else
            {
                pnlUniversalSerDr_RecNoOfBytes.Enabled = false;             
                chkbxUniversalSerDr_RecEndOfFrame.Enabled = true;
            }
        }
        #endregion
        #region chkbxUniversalSerDr_RecEndOfFrame
        // Checkbox Receive end of Frame Checkedchanged Event.
        private void chkbxUniversalSerDr_RecEndOfFrame_CheckedChanged(object sender, EventArgs e)
        {

            // Counter and case table as for receive STX, using the RECETX dialog. The byte-count
            // row is disabled after the dialog logic.
            _iSerDriverRecETXUpdate++;
            if (chkbxUniversalSerDr_RecEndOfFrame.Checked)
            {
                STXSettingDlg objETXEdit = new STXSettingDlg("RECETX", objSerialDriver, 1, _serDriverUpdateFlag);
                objETXEdit._getSTXSettings += new STXSettingDlg._getSTXSettingsValues(objSTXSetting__getSTXSettings);

                if (_serDriverUpdateFlag && _iSerDriverRecETXUpdate != 1)
                {
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecETXUpdate != 1)
                {
                    objETXEdit.ShowDialog();
                    _serDriverUpdateFlag = false;
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecETXUpdate == 1 && !UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objETXEdit.ShowDialog();
                    }
                }
                else if (!_serDriverUpdateFlag && _iSerDriverRecETXUpdate == 1 && UpdateFlag)
                {
                    if (this.CanFocus)
                    {
                        objETXEdit.ShowDialog();
                    }
                }

                // Disables the byte-count option after the dialog, so it stays disabled while end
                // of frame is checked.
                chkbxUniversalSerDr_RecNoOfBytes.Enabled = false;
                pnlUniversalSerDr_RecNoOfBytes.Enabled = false;
            }
            else
            {
                chkbxUniversalSerDr_RecNoOfBytes.Enabled = true;
                pnlUniversalSerDr_RecNoOfBytes.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region Event for Recieve Step 4:
        #region chkbxUniversalSerDr_RecRecCompletionBit
        // Checkbox Receive completion Bit Timeout Checkedchanged Event.
        private void chkbxUniversalSerDr_RecRecCompletionBit_CheckedChanged(object sender, EventArgs e)
        {
            // The completion-bit row follows its check box.
            if (chkbxUniversalSerDr_RecRecCompletionBit.Checked)
                pnlUniversalSerDr_RecRecComplBit.Enabled = true;
            else
                pnlUniversalSerDr_RecRecComplBit.Enabled = false;
        }
        #endregion
        #endregion

        #region Event for Recieve Step 5:
        #region chkbxUniversalSerDr_RecChecksumMethod
        // Checkbox Receive Checksum Method Checkedchanged Event.
        private void chkbxUniversalSerDr_RecChecksumMethod_CheckedChanged(object sender, EventArgs e)
        {
            // The receive checksum panel follows its check box, but the indices are still written
            // to the record.
            if (chkbxUniversalSerDr_RecChecksumMethod.Checked)
                pnlUniversalSerDr_RecChecksumMethod.Enabled = true;
            else
                pnlUniversalSerDr_RecChecksumMethod.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_RecChecksumErrBit
        // Checkbox Receive Checksum Error Bit Checkedchanged Event.
        private void chkbxUniversalSerDr_RecChecksumErrBit_CheckedChanged(object sender, EventArgs e)
        {
            // The error-bit row follows its check box.
            if (chkbxUniversalSerDr_RecChecksumErrBit.Checked)
                pnlUniversalSerDr_RecChecksumErrBit.Enabled = true;
            else
                pnlUniversalSerDr_RecChecksumErrBit.Enabled = false;
        }
        #endregion
        #endregion

        #region Event for Recieve Step1:
        #region nudUniversalSerDr_RecStartingAddr
        // Updownbox Receive starting Address valuechanged Event.
        private void nudUniversalSerDr_RecStartingAddr_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the receive start address, capped at 999.
            _usRecStartAddrAddress = Convert.ToUInt16(nudUniversalSerDr_RecStartingAddr.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step2:
        #region nudUniversalSerDr_RecOn
        // Updownbox Receive  Address valuechanged Event.
        private void nudUniversalSerDr_RecOnBit_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the on-bit address, capped at 4999.
            _usRecOnBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecOnBit.Value);
        }
        #endregion

        #region nudUniversalSerDr_RecAfterBreakOf
        // Updownbox Receive after Break of  Address valuechanged Event.
        private void nudUniversalSerDr_RecAfterBreakOf_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the after-break address into the field declared at the top of the class.
            _usRecAfterBrkOfAddress = Convert.ToUInt16(nudUniversalSerDr_RecAfterBreakOf.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step3:
        #region nudUniversalSerDr_RecNoOfBytes
        // Updownbox Receive No Of Bytes Address valuechanged Event.
        private void nudUniversalSerDr_RecNoOfBytes_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the receive byte-count address, capped at 999.
            _usRecNoOfByteAddress = Convert.ToUInt16(nudUniversalSerDr_RecNoOfBytes.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step4:
        #region nudUniversalSerDr_RecRecComplBit
        // Updownbox Receive Complete Bit Timeout  Address valuechanged Event.
        private void nudUniversalSerDr_RecRecComplBit_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the receive completion-bit address, capped at 4999.
            _usRecRecComplBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecRecComplBit.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step5:
        #region nudUniversalSerDr_RecChecksumErrBit
        // Updownbox Receive Checksum Error Bit Address valuechanged Event.
        private void nudUniversalSerDr_RecChecksumErrBit_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the checksum error-bit address, capped at 4999.
            _usRecChksumErrBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecChecksumErrBit.Value);
        }
        #endregion
        #endregion

        #region Event for Recieve Step5:
        #region cmbxUniversalSerDr_RecChecksum
        // Controls the Checksum1 and Checksum2.
        private void cmbxUniversalSerDr_RecChecksum1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Receive copy of the transmit checksum pairing. Index 0 of RecChecksum1 lists the
            // four arithmetic methods, index 1 lists only CRC16, and RecChecksum2 is reset to its
            // first entry.
            cmbxUniversalSerDr_RecChecksum2.Items.Clear();
            if (cmbxUniversalSerDr_RecChecksum1.SelectedIndex == 0)
            {
                cmbxUniversalSerDr_RecChecksum2.Items.Add("Addition");
                cmbxUniversalSerDr_RecChecksum2.Items.Add("1's Compliment");
                cmbxUniversalSerDr_RecChecksum2.Items.Add("2's Compliment");
                cmbxUniversalSerDr_RecChecksum2.Items.Add("X-OR");
                cmbxUniversalSerDr_RecChecksum2.SelectedIndex = 0;
            }
            else if (cmbxUniversalSerDr_RecChecksum1.SelectedIndex == 1)
            {
                cmbxUniversalSerDr_RecChecksum2.Items.Clear();
                cmbxUniversalSerDr_RecChecksum2.Items.Add("CRC16");
                cmbxUniversalSerDr_RecChecksum2.SelectedIndex = 0;
            }

            // Stores the index itself; Convert.ToByte needs RecChecksum1 to have a selection.
            _btRecChecksumType1 = Convert.ToByte(cmbxUniversalSerDr_RecChecksum1.SelectedIndex);

        }
        private void cmbxUniversalSerDr_RecChecksum2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised by the reset above, so a change of RecChecksum1 leaves the stored type 2
            // at 0.
            _btRecChecksumType2 = Convert.ToByte(cmbxUniversalSerDr_RecChecksum2.SelectedIndex);
        }
        #endregion
        #endregion

        #region Event for Settings:
        #region tbxUniversalSerDr_SettRespTimeOutMsec
        // TextBox Sett Response timeout Msec Keydown Event.
        private void tbxUniversalSerDr_SettRespToutMsec_KeyDown(object sender, KeyEventArgs e)
        {
             // Shared key filter for the response-timeout msec box.
             if (tbxUniversalSerDr_SettRespToutMsec.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Sett Response timeout Msec Keypress Event.
        private void tbxUniversalSerDr_SettRespToutMsec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_SettRespToutMsec.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Sett Response timeout Msec Validating Event.
        private void tbxUniversalSerDr_SettRespToutMsec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback.
            if (tbxUniversalSerDr_SettRespToutMsec.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_SettRespToutMsec.Text.ToString() != "D" && tbxUniversalSerDr_SettRespToutMsec.Text.ToString() != "@"
                    && tbxUniversalSerDr_SettRespToutMsec.Text.ToString() != "K")
                    tbxUniversalSerDr_SettRespToutMsec.Text = "D";
            }

            if (tbxUniversalSerDr_SettRespToutMsec.Text.ToString() != string.Empty)
                _chSettRespToutMsecType = Convert.ToChar(tbxUniversalSerDr_SettRespToutMsec.Text);
            else
            {
                tbxUniversalSerDr_SettRespToutMsec.Text = "D";
                _chSettRespToutMsecType = Convert.ToChar("D");
            }
        }
        #endregion

        #region tbxUniversalSerDr_SettRespToutBit
        // TextBox Response timeout Bit Keydown Event.
        private void tbxUniversalSerDr_SettRespToutBit_KeyDown(object sender, KeyEventArgs e)
        {            
             // Shared key filter for the response-timeout bit box.
             if (tbxUniversalSerDr_SettRespToutBit.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Response timeout Bit Keypress Event.
        private void tbxUniversalSerDr_SettRespToutBit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_SettRespToutBit.SelectedText == "")
               e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Response timeout Bit Validating Event.
        private void tbxUniversalSerDr_SettRespToutBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // B only, as for every bit box.
            if (tbxUniversalSerDr_SettRespToutBit.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_SettRespToutBit.Text.ToString() != "B")
                    tbxUniversalSerDr_SettRespToutBit.Text = "B";
            }

            if (tbxUniversalSerDr_SettRespToutBit.Text != string.Empty)
                _chSettRespToutBitType = Convert.ToChar(tbxUniversalSerDr_SettRespToutBit.Text);
            else
            {
                tbxUniversalSerDr_SettRespToutBit.Text = "B";
                _chSettRespToutBitType = Convert.ToChar("B");
            }
        }
        #endregion

        #region tbxUniversalSerDr_SettIrDelay
        // TextBox Interframe Delay Keydown Event.
        private void tbxUniversalSerDr_SettIrDelay_KeyDown(object sender, KeyEventArgs e)
        {            
             // Shared key filter for the interframe delay box.
             if (tbxUniversalSerDr_SettIrDelay.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Interframe Delay Keypress Event.
        private void tbxUniversalSerDr_SettIrDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_SettIrDelay.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Interframe Delay Validating Event.
        private void tbxUniversalSerDr_SettIrDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback.
            if (tbxUniversalSerDr_SettIrDelay.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_SettIrDelay.Text.ToString() != "D" && tbxUniversalSerDr_SettIrDelay.Text.ToString() != "@"
                    && tbxUniversalSerDr_SettIrDelay.Text.ToString() != "K")
                    tbxUniversalSerDr_SettIrDelay.Text = "D";
            }

            if (tbxUniversalSerDr_SettIrDelay.Text.ToString() != string.Empty)
                _chSettIrDelayType = Convert.ToChar(tbxUniversalSerDr_SettIrDelay.Text);
            else
            {
                tbxUniversalSerDr_SettIrDelay.Text = "D";
                _chSettIrDelayType = Convert.ToChar("D");
            }
        }
        #endregion

        #region tbxUniversalSerDr_SettRetryCount
        // TextBox Retry Count Keydown Event.
        private void tbxUniversalSerDr_SettRetryCount_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Shared key filter for the retry-count box.
            if (tbxUniversalSerDr_SettRetryCount.TextLength > 0)
                _serDriverKeyDownCount++;
            _serDriverNonChar = true;
            if (((int)e.KeyCode < 90 && (int)e.KeyCode > 65)
                || (e.KeyCode == Keys.Back || e.KeyValue == 64))
            {
                _serDriverNonChar = false;
            }
        }
        // TextBox Retry Count Keypress Event.
        private void tbxUniversalSerDr_SettRetryCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_serDriverNonChar && _serDriverKeyDownCount == 0 && e.KeyChar != (Char)('@'))
            {
                e.Handled = true;
            }
            else if (_serDriverKeyDownCount != 0 && e.KeyChar != (Char)(8) && tbxUniversalSerDr_SettRetryCount.SelectedText == "")
                e.Handled = true;

            _serDriverKeyDownCount = 0;
        }
        // TextBox Retry Count Validating Event.
        private void tbxUniversalSerDr_SettRetryCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Allowed set D, @, K with D as the fallback.
            if (tbxUniversalSerDr_SettRetryCount.Text.Trim() != "")
            {
                if (tbxUniversalSerDr_SettRetryCount.Text.ToString() != "D" && tbxUniversalSerDr_SettRetryCount.Text.ToString() != "@"
                    && tbxUniversalSerDr_SettRetryCount.Text.ToString() != "K")
                    tbxUniversalSerDr_SettRetryCount.Text = "D";
            }

            if (tbxUniversalSerDr_SettRetryCount.Text.ToString() != string.Empty)
                _chSettRetryCountType = Convert.ToChar(tbxUniversalSerDr_SettRetryCount.Text);
            else
            {
                tbxUniversalSerDr_SettRetryCount.Text = "D";
                _chSettRetryCountType = Convert.ToChar("D");
            }
        }
        #endregion
        #endregion

        #region Event for Settings
        #region chkbxUniversalSerDr_SettRespTimeOut
        // Checkbox Response Timeout Checkedchanged Event.
        private void chkbxUniversalSerDr_SettRespTimeOut_CheckedChanged(object sender, EventArgs e)
        {
            // The response-timeout msec row follows its check box. Under Ethernet,
            // LoadEditSettings disables the box, which fixes its loaded state.
            if (chkbxUniversalSerDr_SettRespTimeOut.Checked)
                pnlUniversalSerDr_SettRespToutMsec.Enabled = true;
            else
                pnlUniversalSerDr_SettRespToutMsec.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_SettRespTimeOutBit
        // Checkbox Response Timeout Bit Checkedchanged Event.
        private void chkbxUniversalSerDr_SettRespTimeOutBit_CheckedChanged(object sender, EventArgs e)
        {
            // The response-timeout bit row follows its check box.
            if (chkbxUniversalSerDr_SettRespTimeOutBit.Checked)
                pnlUniversalSerDr_SettRespToutBit.Enabled = true;
            else
                pnlUniversalSerDr_SettRespToutBit.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_SettInterframeDelay
        // Checkbox Interframe Delay Checkedchanged Event.
        private void chkbxUniversalSerDr_SettInterframeDelay_CheckedChanged(object sender, EventArgs e)
        {
            // The interframe delay row follows its check box.
            if (chkbxUniversalSerDr_SettInterframeDelay.Checked)
                pnlUniversalSerDr_SettIrDelay.Enabled = true;
            else
                pnlUniversalSerDr_SettIrDelay.Enabled = false;
        }
        #endregion
        #region chkbxUniversalSerDr_SettRetryCount
        // Checkbox Retry count Checkedchanged Event.
        private void chkbxUniversalSerDr_SettRetryCount_CheckedChanged(object sender, EventArgs e)
        {
            // The retry-count row follows its check box.
            if (chkbxUniversalSerDr_SettRetryCount.Checked)
                pnlUniversalSerDr_SettRetryCnt.Enabled = true;
            else
                pnlUniversalSerDr_SettRetryCnt.Enabled = false;
        }
        #endregion
        #endregion
        #region Event for Byte Format
        #region rbtnUniversalSerDr_LowHighByte

        /// <summary>
        /// Empty handler; FillSerialDriverStructure reads the byte order from the radio buttons
        /// directly.
        /// </summary>
        private void rbtnUniversalSerDr_LowHighByte_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region rbtnUniversalSerDr_HighLowByte
        private void rbtnUniversalSerDr_HighLowByte_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
        #region Event for Settings.
        #region nudUniversalSerDr_SettRespToutMsec
        // Updownbox Response Timeout Msec Address valuechanged Event.
        private void nudUniversalSerDr_SettRespToutMsec_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the msec address, capped at 999.
            _usSettRespToutMsecAddress = Convert.ToUInt16(nudUniversalSerDr_SettRespToutMsec.Value);
        }
        #endregion
        #region nudUniversalSerDr_SettRespToutBit
        // Updownbox Response timeout Bit valuechanged Event.
        private void nudUniversalSerDr_SettRespToutBit_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the response-timeout bit address, capped at 4999.
            _usSettRespToutBitAddress = Convert.ToUInt16(nudUniversalSerDr_SettRespToutBit.Value);
        }
        #endregion
        #region nudUniversalSerDr_SettIrDelay
        // Updownbox Interframe Delay Address valuechanged Event.
        private void nudUniversalSerDr_SettIrDelay_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the interframe delay address, capped at 999.
            _usSettIrDelayAddress = Convert.ToUInt16(nudUniversalSerDr_SettIrDelay.Value);
        }
        #endregion
        #region nudUniversalSerDr_SettRetryCount
        // Updownbox Retry Count Address valuechanged Event.
        private void nudUniversalSerDr_SettRetryCount_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the retry-count address, capped at 999.
            _usSettRetryCountAddress = Convert.ToUInt16(nudUniversalSerDr_SettRetryCount.Value);
        }
        #endregion
        #endregion
        #region Validating the Null TextBox.

        private void nudUniversalSerDr_StartingAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Handles a box the user emptied: its text is set to "0", and the field is then read
            // from Value. This keeps the field matching the control whether or not ValueChanged
            // fired for the last edit. Neither sender nor e is used, so ValidatingEvents can call
            // this handler with nulls.
            if (nudUniversalSerDr_StartingAddr.Text == string.Empty)
            {
                nudUniversalSerDr_StartingAddr.Text = Convert.ToUInt16(0).ToString();
            }
            _usTransmitStartAddrAddress = Convert.ToUInt16(nudUniversalSerDr_StartingAddr.Value);
        }

        private void nudUniversalSerDr_NoOfBytes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same blank-to-0 rule for the number-of-bytes box.
            if (nudUniversalSerDr_NoOfBytes.Text == string.Empty)
            {
                nudUniversalSerDr_NoOfBytes.Text = Convert.ToUInt16(0).ToString();
            }
            _usTransmitNoOfByteAddress = Convert.ToUInt16(nudUniversalSerDr_NoOfBytes.Value);
        }

        private void nudUniversalSerDr_StartTransBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same blank-to-0 rule for the start-bit box.
            if (nudUniversalSerDr_StartTransBit.Text == string.Empty)
            {
                nudUniversalSerDr_StartTransBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usTransmitTransStartBitAddress = Convert.ToUInt16(nudUniversalSerDr_StartTransBit.Value);
        }

        private void nudUniversalSerDr_TransComplBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_TransComplBit.Text == string.Empty)
            {
                nudUniversalSerDr_TransComplBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usTransmitTransComplBitAddress = Convert.ToUInt16(nudUniversalSerDr_TransComplBit.Value);
        }

        private void nudUniversalSerDr_SilentInterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_SilentInterval.Text == string.Empty)
            {
                nudUniversalSerDr_SilentInterval.Text = Convert.ToUInt16(0).ToString();
            }
            _usTransmitSilentInterSTXAddress = Convert.ToUInt16(nudUniversalSerDr_SilentInterval.Value);
        }

        private void nudUniversalSerDr_RecStartingAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_RecStartingAddr.Text == string.Empty)
            {
                nudUniversalSerDr_RecStartingAddr.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecStartAddrAddress = Convert.ToUInt16(nudUniversalSerDr_RecStartingAddr.Value);
        }

        private void nudUniversalSerDr_RecOnBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same blank-to-0 rule for the on-bit box.
            if (nudUniversalSerDr_RecOnBit.Text == string.Empty)
            {
                nudUniversalSerDr_RecOnBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecOnBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecOnBit.Value);
        }

        private void nudUniversalSerDr_RecAfterBreakOf_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_RecAfterBreakOf.Text == string.Empty)
            {
                nudUniversalSerDr_RecAfterBreakOf.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecAfterBrkOfAddress = Convert.ToUInt16(nudUniversalSerDr_RecAfterBreakOf.Value);
        }

        private void nudUniversalSerDr_RecNoOfBytes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_RecNoOfBytes.Text == string.Empty)
            {
                nudUniversalSerDr_RecNoOfBytes.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecNoOfByteAddress = Convert.ToUInt16(nudUniversalSerDr_RecNoOfBytes.Value);
        }

        private void nudUniversalSerDr_RecRecComplBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_RecRecComplBit.Text == string.Empty)
            {
                nudUniversalSerDr_RecRecComplBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecRecComplBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecRecComplBit.Value);
        }

        private void nudUniversalSerDr_RecChecksumErrBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_RecChecksumErrBit.Text == string.Empty)
            {
                nudUniversalSerDr_RecChecksumErrBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usRecChksumErrBitAddress = Convert.ToUInt16(nudUniversalSerDr_RecChecksumErrBit.Value);
        }

        private void nudUniversalSerDr_SettRespToutMsec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same blank-to-0 rule for the msec box, whose field has no initializer.
            if (nudUniversalSerDr_SettRespToutMsec.Text == string.Empty)
            {
                nudUniversalSerDr_SettRespToutMsec.Text = Convert.ToUInt16(0).ToString();
            }
            _usSettRespToutMsecAddress = Convert.ToUInt16(nudUniversalSerDr_SettRespToutMsec.Value);
        }

        private void nudUniversalSerDr_SettRespToutBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_SettRespToutBit.Text == string.Empty)
            {
                nudUniversalSerDr_SettRespToutBit.Text = Convert.ToUInt16(0).ToString();
            }
            _usSettRespToutBitAddress = Convert.ToUInt16(nudUniversalSerDr_SettRespToutBit.Value);
        }

        private void nudUniversalSerDr_SettIrDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_SettIrDelay.Text == string.Empty)
            {
                nudUniversalSerDr_SettIrDelay.Text = Convert.ToUInt16(0).ToString();
            }
            _usSettIrDelayAddress = Convert.ToUInt16(nudUniversalSerDr_SettIrDelay.Value);
        }

        private void nudUniversalSerDr_SettRetryCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nudUniversalSerDr_SettRetryCount.Text == string.Empty)
            {
                nudUniversalSerDr_SettRetryCount.Text = Convert.ToUInt16(0).ToString();
            }
            _usSettRetryCountAddress = Convert.ToUInt16(nudUniversalSerDr_SettRetryCount.Value);
        }
        #endregion

        #region Handling all the validating events when clicked on the OK Button.

        /// <summary>
        /// Runs every Validating handler by hand, because Windows Forms raises Validating only when
        /// focus leaves a control, and LoadEditSettings sets box text without any validation. Text
        /// boxes come first, then numeric boxes, then the four combo indices. For example, a record
        /// loaded with a byte-count type of 'K' shows "K", but _chTransmitNoOfByteType stays 'D'
        /// until the call below reads it.
        /// </summary>
        private void ValidatingEvents()
        {
            // The text-box handlers normalise each box to an allowed letter and store that letter
            // in its Char field.
            tbxUniversalSerDr_StartingAddr_Validating(null, null);
            tbxUniversalSerDr_NoOfBytes_Validating(null, null);
            tbxUniversalSerDr_SilentInterval_Validating(null, null);
            tbxUniversalSerDr_StartTansBit_Validating(null, null);
            tbxUniversalSerDr_TransComplBit_Validating(null, null);
            tbxUniversalSerDr_RecStartingAddr_Validating(null, null);
            tbxUniversalSerDr_RecOnBit_Validating(null, null);
            tbxUniversalSerDr_RecAfterBreakOf_Validating(null, null);
            tbxUniversalSerDr_RecNoOfBytes_Validating(null, null);
            tbxUniversalSerDr_RecRecComplBit_Validating(null, null);
            tbxUniversalSerDr_RecChecksumErrBit_Validating(null, null);
            tbxUniversalSerDr_SettRespToutMsec_Validating(null, null);
            tbxUniversalSerDr_SettRespToutBit_Validating(null, null);
            tbxUniversalSerDr_SettIrDelay_Validating(null, null);
            tbxUniversalSerDr_SettRetryCount_Validating(null, null);
            
            // Each numeric handler resets a blank box to 0 and rereads Value into its field.
            nudUniversalSerDr_StartingAddr_Validating(null, null);
            nudUniversalSerDr_NoOfBytes_Validating(null, null);
            nudUniversalSerDr_StartTransBit_Validating(null, null);
            nudUniversalSerDr_TransComplBit_Validating(null, null);
            nudUniversalSerDr_SilentInterval_Validating(null, null);
            nudUniversalSerDr_RecStartingAddr_Validating(null, null);
            nudUniversalSerDr_RecOnBit_Validating(null, null);
            nudUniversalSerDr_RecAfterBreakOf_Validating(null, null);
            nudUniversalSerDr_RecNoOfBytes_Validating(null, null);
            nudUniversalSerDr_RecRecComplBit_Validating(null, null);
            nudUniversalSerDr_RecChecksumErrBit_Validating(null, null);
            nudUniversalSerDr_SettRespToutMsec_Validating(null, null);
            nudUniversalSerDr_SettRespToutBit_Validating(null, null);
            nudUniversalSerDr_SettIrDelay_Validating(null, null);
            nudUniversalSerDr_SettRetryCount_Validating(null, null);

            // Rereads the combo indices instead of relying on the SelectedIndexChanged copies.
            // Convert.ToByte throws if any combo has no selection (index -1).
            _btTransmitChecksumType1 = Convert.ToByte(cmbxUniversalSerDr_Checksum1.SelectedIndex);
            _btTransmitChecksumType2 = Convert.ToByte(cmbxUniversalSerDr_Checksum2.SelectedIndex);
            _btRecChecksumType1 = Convert.ToByte(cmbxUniversalSerDr_RecChecksum1.SelectedIndex);
            _btRecChecksumType2 = Convert.ToByte(cmbxUniversalSerDr_RecChecksum2.SelectedIndex);
            
        }
#endregion

    }

    #endregion
}
