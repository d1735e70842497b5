/*
 * Holds the settings an alarm list object shows in the property grid: colours, border, alarm type,
 * column sequence, layout, name and show/hide animation. Each colour is kept twice, as a palette
 * index string for the grid and as a Color. Every colour getter and setter also pushes the colour
 * into the static ColorEditorColor of AlarmFontColorEditor or AlarmBGColorEditor, so the grid's
 * swatch shows the object being read. AlarmValue keeps static lists shared by all alarm objects.
 * AlarmSequenceEditor always works on entry 0 of AlarmValue.AlarmWindowPropertiesList, so that
 * entry must be filled before SequenceIDs is edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Property grid object of the alarm list screen object. ScreenMDI fills it from the
    /// AlarmWindow shape (GetAlarmPoperties) and writes it back (SetAlarmWindowProperties).
    /// </summary>
    public class AlarmWindowProperties
    {
        #region Declarations

        /// <summary>
        /// The string form is the palette index as text and the Color form is the real colour; the
        /// setters keep the two in step.
        /// </summary>
        private string _alarmWindowFontColor;
        private string _alarmWindowBackColor;
        private Color _alarmWindowFontColorValue;
        private Color _alarmWindowBackColorValue;
        private string _alarmWindowBorder = TimeValue._borderstyle[0];
        /// <summary>
        /// New objects start on "Real Time", entry 0 of AlarmValue._AlarmType.
        /// </summary>
        private string _alarmWindowAlarmType = AlarmValue._AlarmType[0];
        private Point _alarmWindowShapeTL;
        private Point _alarmWindowShapeBR;
        private string _alarmWindowName;
        private ShowHideAnimation _alarmWindowShowHide = new ShowHideAnimation();
        private string _alarmWindowShowHideSelect = List._listOfBoolValues[0];

        //Column ids, and (as edited in the sequence browser) the ids followed by their lengths
        private byte[] _alarmWindowSequenceIDs;
        private byte[] _alarmWindowLengthOfColumn;

        #endregion Declarations

        #region Alarm Window Properties

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscFontColor"),
        Editor(typeof(AlarmFontColorEditor), typeof(UITypeEditor))]
        public string FontColor
        {
            // Each read rebuilds the index string from the stored Color through GetColorIndex. A
            // colour set through FontColorValue therefore shows up here as its index, and the
            // stored string is overwritten.
            get { AlarmFontColorEditor.ColorEditorColor = this._alarmWindowFontColorValue; this._alarmWindowFontColor = ClassList.CommonConstants.GetColorIndex(_alarmWindowFontColorValue).ToString(); return _alarmWindowFontColor; }
            // The chained assignment stores the colour from GetLineColor both in the field and in
            // the editor's static swatch colour. The string is kept exactly as given.
            set { this._alarmWindowFontColorValue = AlarmFontColorEditor.ColorEditorColor = List.GetLineColor(value); _alarmWindowFontColor = value; }
        }

        [Browsable(false)]
        public Color FontColorValue
        {
            get { AlarmFontColorEditor.ColorEditorColor = this._alarmWindowFontColorValue; return this._alarmWindowFontColorValue; }
            // This setter leaves the string field alone; the FontColor getter recomputes it on its
            // next read.
            set { AlarmFontColorEditor.ColorEditorColor = value; this._alarmWindowFontColorValue = value; }
        }

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscBackColor"),
        Editor(typeof(AlarmBGColorEditor), typeof(UITypeEditor))]
        public string BackColor
        {
            // Same scheme as FontColor, but it uses AlarmBGColorEditor's shared swatch colour.
            get { AlarmBGColorEditor.ColorEditorColor = this._alarmWindowBackColorValue; this._alarmWindowBackColor = ClassList.CommonConstants.GetColorIndex(_alarmWindowBackColorValue).ToString(); return _alarmWindowBackColor; }
            set { this._alarmWindowBackColorValue = AlarmBGColorEditor.ColorEditorColor = List.GetLineColor(value); _alarmWindowBackColor = value; }
        }

        [Browsable(false)]
        public Color BackColorValue
        {
            get { AlarmBGColorEditor.ColorEditorColor = this._alarmWindowBackColorValue; return this._alarmWindowBackColorValue; }
            set { AlarmBGColorEditor.ColorEditorColor = value; this._alarmWindowBackColorValue = value; }
        }

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscBorder"), TypeConverter(typeof(BorderStyleConverter))]
        public string Border
        {
            get { return _alarmWindowBorder; }
            set { _alarmWindowBorder = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-read every property after the alarm type
        /// changes.
        /// </summary>
        [Category("Appearance"), RefreshProperties(RefreshProperties.All), TypeConverter(typeof(AlarmTypeConverter))]
        public string AlarmType
        {
            get { return _alarmWindowAlarmType; }
            // The type is also copied to the static AlarmValue.alarmType. Because that field is
            // static, the last alarm object written wins.
            set { _alarmWindowAlarmType = value; AlarmValue.alarmType = value; }
        }

        /// <summary>
        /// The modal editor reads its starting columns from entry 0 of
        /// AlarmValue.AlarmWindowPropertiesList, not from the instance passed in by the grid.
        /// </summary>
        [Category("Appearance"), Editor(typeof(AlarmSequenceEditor), typeof(UITypeEditor))]
        public byte[] SequenceIDs
        {
            get { return _alarmWindowSequenceIDs; }
            set { _alarmWindowSequenceIDs = value; }
        }

        [Browsable(false)]
        public byte[] LengthOfColumn
        {
            get { return _alarmWindowLengthOfColumn; }
            set { _alarmWindowLengthOfColumn = value; }
        }

        /// <summary>Width in pixels of the alarm text column (the column editor's NoOfPixels).</summary>
        [Browsable(false)]
        public ushort NoOfPixels { get; set; }

        /// <summary>
        /// BottomRight is hidden from the grid, while TopLeft is shown read-only.
        /// </summary>
        [Category("Layout"), MergableProperty(false), GlobalizedCategoryDescriptor("dscBottomRight"),
        Browsable(false)]
        public Point BottomRight
        {
            get { return _alarmWindowShapeBR; }
            set { _alarmWindowShapeBR = value; }
        }

        [Category("Layout"), MergableProperty(false), GlobalizedCategoryDescriptor("dscTopLeft"), ReadOnly(true)]
        public Point TopLeft
        {
            get { return _alarmWindowShapeTL; }
            set { _alarmWindowShapeTL = value; }
        }

        [Category("Design"), MergableProperty(false), GlobalizedCategoryDescriptor("dscName"), ReadOnly(true)]
        public string Name
        {
            get { return _alarmWindowName; }
            set { _alarmWindowName = value; }
        }

        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get { return _alarmWindowShowHide; }
            set { _alarmWindowShowHide = value; }
        }

        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide"),
        TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get { return _alarmWindowShowHideSelect; }
            set { _alarmWindowShowHideSelect = value; }
        }

        #endregion Alarm Window Properties

        /// <summary>
        /// Hands the project's tags to the show/hide animation drop-downs, as the other screen
        /// objects' property classes do.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // Both arrays are sized to the tag count. A tag with address A and name B is listed as
            // "A( B )" here, and as plain "B" in the second array.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            string[] animListTagListWithoutAddress = new string[pTagBrowserList.Count];

            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                // Every item of pTagBrowserList must be a Prizm3TagStructure, because each one is
                // cast to that type.
                AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                animListTagListWithoutAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
            }

            // New ArrayLists copy the element references, so later adds or removals on the
            // caller's list do not change these shared lists.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(animListTagListWithoutAddress);
        }
    }

    /// <summary>
    /// The lists shared by the alarm list objects: the alarm types (index = AlarmWindow.AlarmType),
    /// the borders (the same list as the other objects'), the column layout of the alarm list being
    /// edited, and the type chosen last, which the sequence browser reads.
    /// </summary>
    public class AlarmValue
    {
        /// <summary>
        /// The index of each entry matches the alarm type number: 0 is "Real Time" and 1 is
        /// "Historical".
        /// </summary>
        public static string[] _AlarmType = new string[] { "Real Time", "Historical" };
        /// <summary>
        /// Only entry 0 of this list is read or written by AlarmSequenceEditor.
        /// </summary>
        public static List<AlarmWindowProperties> AlarmWindowPropertiesList = new List<AlarmWindowProperties>();
        public static string alarmType = _AlarmType[0];

        /// <summary>
        /// This returns the same array instance as TimeValue._borderstyle, so a change through
        /// either name is seen by both.
        /// </summary>
        public static string[] _borderstyle
        {
            get { return TimeValue._borderstyle; }
        }
    }

    public class AlarmTypeConverter : ListItemsConverter
    {
        /// <summary>
        /// These strings are the drop-down choices of the AlarmType property.
        /// </summary>
        protected override ICollection Items { get { return AlarmValue._AlarmType; } }
    }

    /// <summary>
    /// Opens the alarm sequence browser on the columns of the alarm list being edited; the value
    /// returned holds the chosen column ids followed by their lengths; the alarm text's width in
    /// pixels goes back in the list's entry (NoOfPixels), which the designer gives the object.
    /// </summary>
    public class AlarmSequenceEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal editing gives the property an ellipsis button that opens the sequence browser
            // as a dialog.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // When the editor service is missing or the shared list is empty, no dialog opens and
            // the incoming value is returned unchanged.
            if (editorService != null && AlarmValue.AlarmWindowPropertiesList.Count > 0)
            {
                AlarmSequenceBrowser browser = new AlarmSequenceBrowser();
                browser.WindowFormEdService = editorService;
                // The arrays are cloned, so edits made in the browser do not reach the stored
                // arrays if the dialog is cancelled.
                browser.SequenceID = (byte[])AlarmValue.AlarmWindowPropertiesList[0].SequenceIDs.Clone();
                browser.LengthOfColumn = (byte[])AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn.Clone();
                browser.NoOfPixels = AlarmValue.AlarmWindowPropertiesList[0].NoOfPixels;
                editorService.ShowDialog(browser);
                // On cancel, both the returned value and NoOfPixels stay as they were.
                if (browser.ifOKCliked)
                {
                    value = browser.SequenceID;
                    // The pixel width cannot travel in the single return value, so it is written
                    // straight onto entry 0. The edited column lengths in the browser's
                    // LengthOfColumn are not copied back here.
                    AlarmValue.AlarmWindowPropertiesList[0].NoOfPixels = browser.NoOfPixels;
                }
            }
            return value;
        }
    }
}
