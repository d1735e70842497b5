/*
 * Holds this control's configuration state in public properties, sends clicks from many on-screen
 * key buttons to one shared click handler, and switches which task-list inputs are enabled for
 * starting or stopping print groups. Each property reads and writes a private field declared
 * elsewhere in the partial class, with no copying or checks. A caller that assigns a list
 * therefore shares that same instance with the control. Every btnGK_ Click handler here calls
 * btnGK_Key1_Click with the sender and event args it received, so all key behaviour is defined in
 * that one method. The Enter, Leave, Paint and label22 handlers have empty bodies. The two
 * radio-button handlers both set the Enabled state of nudTasksList_Port and lblPort.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        /// <summary>
        /// The getter and setter read and write _gkReleasedTaskIDList directly, with no null check
        /// and no copy. Because List&lt;int&gt; is a reference type, the caller and the control
        /// share one instance, so later Add or Remove calls by either side are seen by both.
        /// Assigning null stores null.
        /// </summary>
        public List<int> ReleasedTaskIDList
        {
            get { return _gkReleasedTaskIDList; }
            set { _gkReleasedTaskIDList = value; }
        }

        /// <summary>
        /// Stores the assigned List&lt;int&gt; reference in _gkScreenNumbersList. Nothing here ties
        /// its length or order to ScreenNamesList, so any code that pairs a number with a name by
        /// index depends on the caller setting both lists consistently.
        /// </summary>
        public List<int> ScreenNumbersList
        {
            get { return _gkScreenNumbersList; }
            set { _gkScreenNumbersList = value; }
        }

        /// <summary>
        /// Pass-through to _gkScreenNamesList. Setting it replaces the whole list reference rather
        /// than merging entries, so the instance held before is dropped by the control.
        /// </summary>
        public List<string> ScreenNamesList
        {
            get { return _gkScreenNamesList; }
            set { _gkScreenNamesList = value; }
        }

        /// <summary>
        /// A plain flag backed by _gkOK. Reading it computes nothing; it returns whatever value was
        /// last stored, either through this setter or by other members of the class that write the
        /// field.
        /// </summary>
        public bool OK
        {
            get { return _gkOK; }
            set { _gkOK = value; }
        }

        /// <summary>
        /// Exposes a non-generic ArrayList, so elements come back as object and readers must cast
        /// them. No element type is enforced, either when the list is assigned or when items are
        /// added later.
        /// </summary>
        public ArrayList RegisterTagInformationList
        {
            get { return _gkRegTagInformationList; }
            set { _gkRegTagInformationList = value; }
        }

        /// <summary>
        /// Uses the same reference pass-through as RegisterTagInformationList, backed by
        /// _gkBitTagInformationList. The caller and the control share the list, and its elements
        /// are untyped objects.
        /// </summary>
        public ArrayList BitTagInformationList
        {
            get { return _gkBitTagInformationList; }
            set { _gkBitTagInformationList = value; }
        }

        /// <summary>
        /// Backed by _gkRegTagIDList. As an ArrayList it accepts any object, so whether the IDs are
        /// ints or some other type depends on what the code that fills it adds.
        /// </summary>
        public ArrayList RegisterTagIDList
        {
            get { return _gkRegTagIDList; }
            set { _gkRegTagIDList = value; }
        }

        /// <summary>
        /// Backed by _gkBitTagIDList. The setter stores the reference unchanged, so a null
        /// assignment is kept, and readers of this property must handle null themselves.
        /// </summary>
        public ArrayList BitTagIDList
        {
            get { return _gkBitTagIDList; }
            set { _gkBitTagIDList = value; }
        }

        /// <summary>
        /// A typed List&lt;GlobalKeys&gt; backed by _gkGlobalKeysList. Assigning a new list
        /// discards the reference the control held before. Mutating the returned list changes the
        /// control's own data, because no copy is made.
        /// </summary>
        public List<GlobalKeys> GlobalKeysList
        {
            get { return _gkGlobalKeysList; }
            set { _gkGlobalKeysList = value; }
        }

        /// <summary>
        /// Backed by _gkInternalTwoByteTagInformationList. It is an untyped ArrayList shared by
        /// reference, following the same rules as the other tag information lists.
        /// </summary>
        public ArrayList InternalTwoByteTagInformationList
        {
            get { return _gkInternalTwoByteTagInformationList; }
            set { _gkInternalTwoByteTagInformationList = value; }
        }

        /// <summary>
        /// Backed by _gkInternalTwoByteTagIDList. The value is stored and returned as-is, with no
        /// validation and no copy.
        /// </summary>
        public ArrayList InternalTwoByteTagIDList
        {
            get { return _gkInternalTwoByteTagIDList; }
            set { _gkInternalTwoByteTagIDList = value; }
        }


        /// <summary>
        /// The PanelPrizm10 handlers from here through Clrkey each call btnGK_Key1_Click with their
        /// own sender and EventArgs. The shared method therefore receives the object that raised
        /// this event, not the Key1 button, and that object is the only thing that tells these keys
        /// apart.
        /// </summary>
        private void btnGK_PanelPrizm10_Next_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Prev_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_LeftShift_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Clrkey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The PanelPrizm12 F1 to F8 handlers forward in the same way. Because no key-specific work
        /// happens here, changing how any of these keys responds means changing btnGK_Key1_Click,
        /// which affects every forwarding key at once.
        /// </summary>
        private void btnGK_PanelPrizm12_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Has an empty body, so this Paint event draws nothing extra on panel2.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The Panel12 digit, Clr, Ent and F-key handlers from here down each pass their sender and
        /// args on unchanged to btnGK_Key1_Click, so all of them share its behaviour.
        /// </summary>
        private void btnGK_Panel12_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);                
        }

        private void btnGK_Panel12_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_ClrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }



        /// <summary>
        /// Forwards F3 exactly as the keys above do; the sender passed on is what lets the shared
        /// handler tell this key from the others.
        /// </summary>
        private void btnGK_Panel12_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
  
        /// <summary>
        /// Forwards F5 to the shared handler, passing the sender and args through unchanged.
        /// </summary>
        private void btnGK_Panel12_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

       
        /// <summary>
        /// Forwards F7 to the shared handler, passing the sender and args through unchanged.
        /// </summary>
        private void btnGK_Panel12_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The Prizm18 Click handlers for digits 0 to 9, Clr, Ent and F1 to F8 all forward to
        /// btnGK_Key1_Click with the original arguments. Their Enter and Leave handlers further
        /// down do no work.
        /// </summary>
        private void btnGK_Prizm18_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_ClrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The PanelPrizm22 F-key handlers are declared out of numeric order (F11 and F12 come
        /// before F9). Order does not matter, because each method is tied to its event by name and
        /// every one makes the same forwarding call.
        /// </summary>
        private void btnGK_PanelPrizm22_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F11Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F12Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F10Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }


        /// <summary>
        /// Has an empty body, so clicking label22 runs no code in this class.
        /// </summary>
        private void label22_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Prizm50 handlers for F1 to F8, digits, Esc and Ent each forward to btnGK_Key1_Click.
        /// Esc and Ent get no special treatment here; any difference between them has to come from
        /// the shared handler reading the sender.
        /// </summary>
        private void btnGK_Prizm50_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The Prizm120 F1 to F4 handlers forward with the original sender and EventArgs, the same
        /// as every other key in this class.
        /// </summary>
        private void btnGK_Prizm120_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }


        /// <summary>
        /// The PrizmHIO_05 handlers for Next, LeftShift, Incr, Ent and F1 to F4 all call
        /// btnGK_Key1_Click. Navigation-style keys are not separated from function keys at this
        /// level.
        /// </summary>
        private void btnGK_PrizmHIO_05_NextKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_LeftShiftKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_IncrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The Prizm140 Up, Down, F1 to F4, digit, Esc and Ent handlers each forward unchanged to
        /// btnGK_Key1_Click.
        /// </summary>
        private void btnGK_Prizm140_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_DownKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The Prizm18 Enter and Leave handlers from here to the Prizm720 section have empty
        /// bodies. Focus moving onto or off a Prizm18 key runs no code, while a click on that key
        /// still goes through btnGK_Key1_Click.
        /// </summary>
        private void btnGK_Prizm18_0Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_1Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_1Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_0Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_2Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_2Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_3Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_3Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_4Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_4Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_5Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_5Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_6Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_6Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_7Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_7Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_8Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_8Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_9Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_9Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_ClrKey_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_ClrKey_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_EntKey_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_EntKey_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F1Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F1Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F2Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F2Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F3Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F3Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F4Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F4Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F5Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F5Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F6Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F6Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F7Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F7Key_Leave(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F8Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F8Key_Leave(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// The Prizm720 F1 to F6 handlers forward to btnGK_Key1_Click with the sender and args they
		/// received.
		/// </summary>
		private void btnGK_Prizm720_F1_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm720_F2_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm720_F3_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm720_F4_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm720_F5_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm720_F6_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		/// <summary>
		/// The Prizm760nk handlers, including the Blank1 to Blank4 keys, forward to
		/// btnGK_Key1_Click just like F1 to F20. Blank keys are not filtered out here, so any
		/// special handling for them depends on the shared handler.
		/// </summary>
		private void btnGK_Prizm760nk_Blank1Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F1Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F2Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F3Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F4Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F5Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F6Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F7Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F8Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F9Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F10Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_Blank2Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_Blank3Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F11Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F12Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F13Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F14Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F15Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F16Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F17Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F18Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F19Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_F20Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_Prizm760nk_Blank4Key_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

        /// <summary>
        /// Backed by iSelProductID with no range check. Any int, including zero or a negative
        /// value, is stored and returned unchanged.
        /// </summary>
        public int SelProductID
        {
            get { return iSelProductID; }
            set { iSelProductID = value; }
        }

        /// <summary>
        /// Backed by iNoOfDataloggerGrp. The setter does not validate the count, so zero or
        /// negative values pass straight through to whatever reads the field.
        /// </summary>
        public int NoOfDataLoggerGrps
        {
            get { return iNoOfDataloggerGrp; }
            set { iNoOfDataloggerGrp = value; }
        }

        /// <summary>
        /// Backed by iNoOfLoggerPrintTags and stored without checks, following the same
        /// pass-through rule as the other count properties.
        /// </summary>
        public int NoOfLoggerPrintTags
        {
            get { return iNoOfLoggerPrintTags; }
            set { iNoOfLoggerPrintTags = value; }
        }

        /// <summary>
        /// Calls UCGlobalKeys720_HelpRequested directly and passes null for both sender and event
        /// args. On this path that method receives no HelpEventArgs, so it must not rely on either
        /// argument.
        /// </summary>
        private void btnTasksList_Help_Click(object sender, EventArgs e)
        {
            UCGlobalKeys720_HelpRequested(null, null);
        }

        /// <summary>
        /// Keeps the start-group and stop-group spinners from being enabled together while the
        /// start option is active. For example, checking StartPrintGroups disables
        /// nudTasksList_StopPrintOfGroup and enables the port spinner and its label. Unchecking it
        /// reverses all three.
        /// </summary>
        private void rbtnTasksList_StartPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartPrintGroups.Checked)
            {
                // The stop-group number plays no part in starting a print, so its spinner is
                // disabled while Start is chosen.
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                // Runs when this radio is unchecked, which also fires CheckedChanged. It restores
                // the stop-group spinner and hides the port input again.
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the start handler: checking StopPrintGroups disables
        /// nudTasksList_StartPrintOfGroup and enables the port controls. Both handlers write
        /// nudTasksList_Port and lblPort. When one radio's change also changes the other, the final
        /// enabled state of those two controls is whatever the handler that runs last sets.
        /// </summary>
        private void rbtnTasksList_StopPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StopPrintGroups.Checked)
            {
                // The start-group number plays no part in stopping, so its spinner is disabled
                // while Stop is chosen.
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                // Runs when the Stop radio is unchecked. It re-enables the start-group spinner and
                // disables the port spinner and its label.
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

    }
}
