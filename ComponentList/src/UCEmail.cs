/*
 * Edits one email definition: To, Cc and Bcc recipients, a subject, a body that may hold tag
 * placeholders written as $(name)#, and attachment options. setAllValues loads the controls from a
 * ClassList.Email, and the OK button (button7_Click) turns them into emailIDEntry lists and raises
 * _ucEmSetEmailData. Each recipient row keeps its display text in the first column and a type code
 * in the zero-width second column: "0" for a fixed address, "1" for a tag and "2" for a group. The
 * TextChanged handler colours every placeholder blue, and the key, mouse and selection handlers
 * all test for blue to treat a placeholder as one unit. Edits set EmailDirtyFlag, OK clears it,
 * and leaving the control or the Cancel button while it is set asks whether to save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ComponentList
{
  public partial class UCEmail : UserControl
  {
    /// <summary>
    /// Filled into comboBox1 on Load only when DataLogSupported is true, so it must be set before
    /// Load in that case; while it is still null, Load throws on its Length.
    /// </summary>
    private String[] _ucEmailLogGroupNames = null;

    /// <summary>
    /// Raised by button7_Click with the collected recipients, subject, body and flags; it is
    /// invoked with no null check, so the host must subscribe before OK can be pressed.
    /// </summary>
    public event SetEmailData _ucEmSetEmailData;
    public delegate void SetEmailData(string pEmailName, List<emailIDEntry> pToItems, List<emailIDEntry> pCcItems, List<emailIDEntry> pBccItems, String pSubject, String pBody, bool pDataLog,bool pAlarmData);

    /// <summary>
    /// Lets setAllValues turn a stored tag ID into a display name when an entry carries no tag
    /// name.
    /// </summary>
    public event GetTagNameFromTagID _ucEmGetTagNameFromID;
    public delegate string GetTagNameFromTagID(int iTagID);

    /// <summary>
    /// Supplies the contact-group table to each EmailSelectGroup dialog, relayed through
    /// esg__getEmailContactGroup.
    /// </summary>
    public event GetEmailContactGroup _getEmailContactGroup;
    public delegate DataTable GetEmailContactGroup();

    /// <summary>
    /// Called from _tagselectionGUI__evntUpdateList when the open tag dialog asks for a refresh;
    /// its result replaces AllTagNodeInformation.
    /// </summary>
    public event GetAllTagNodeInformation _ucEmGetAllTagNodeInformation;
    public delegate ArrayList GetAllTagNodeInformation();

    /// <summary>
    /// These two lists run in parallel: a tag structure and its _TagName share an index. Every
    /// UpdateTagBrowserList* call assigns new ArrayList objects instead of clearing the old ones,
    /// so a dialog that already holds the old lists keeps them.
    /// </summary>
    private ArrayList _ucEmSelectedTagNodeInformation = new ArrayList();
    private ArrayList _ucEmNameListTagNodeInformation = new ArrayList();
    private ArrayList _ucEmAllTagNodeInformation = new ArrayList();

    /// <summary>
    /// Filled only by button7_Click from the ListView rows; the same list objects are cleared and
    /// refilled on each OK and are exposed through ToItems, CcItems and BccItems.
    /// </summary>
    private List<emailIDEntry> _ucEmToItems = new List<emailIDEntry>();
    private List<emailIDEntry> _ucEmCcItems = new List<emailIDEntry>();
    private List<emailIDEntry> _ucEmBccItems = new List<emailIDEntry>();

    /// <summary>
    /// Replaced on every Load with the contents of EmailGroupsMaster.xml, a relative path resolved
    /// against the process working directory.
    /// </summary>
    private DataSet ds = new DataSet();

    /// <summary>
    /// Backing field of the Name property declared below; see there for why it does not start
    /// empty.
    /// </summary>
    private String _ucEmailName = "";
    /// <summary>
    /// Set by every edit handler and by each recolouring of the body, cleared only by
    /// button7_Click; the Leave handlers read it to decide whether to prompt.
    /// </summary>
    private bool _ucEmailDirtyFlag = false;
    private bool _ucEmailDataLogSupported = false;
    private bool _ucEmailAlarmSupported = false;
       
    private String _ucEmailDataLogGroupSelected = "";

    /// <summary>
    /// Kept as a field, not a local, so that _tagselectionGUI__evntUpdateList can push refreshed
    /// lists into whichever tag dialog is open. Each tag-recipient button replaces it with a new
    /// instance.
    /// </summary>
    private TagSelectionGUI _tagselectionGUI = new TagSelectionGUI();

    /// <summary>
    /// Win32 call that stops painting of the given window; calling it with IntPtr.Zero unlocks it
    /// again, and only one window can be locked at a time.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool LockWindowUpdate(IntPtr hWndLock);


    public UCEmail()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Both branches enable the radio buttons and button5 and check radioButton1; only the
    /// supported branch also fills comboBox1 from LogGroupNames. These child settings show only
    /// when gpbxAttachment, which the designer disables, is itself enabled.
    /// </summary>
    private void UCEmail_Load(object sender, EventArgs e)
    {
      ds = new DataSet();
      ds.ReadXml("EmailGroupsMaster.xml");
      if (_ucEmailDataLogSupported)
      {
        comboBox1.Enabled = true;        
        radioButton1.Enabled = true;
        radioButton2.Enabled = true;
        radioButton1.Checked = true;
        comboBox1.Enabled = true;
        button5.Enabled = true;
        comboBox1.Items.Clear();
        for (int i = 0; i < LogGroupNames.Length; i++)
          comboBox1.Items.Add(LogGroupNames[i]);
      }
      else
      {
        comboBox1.Enabled = false;
        radioButton1.Enabled = true;
        radioButton2.Enabled = true;
        radioButton1.Checked = true;
        comboBox1.Enabled = true;
        button5.Enabled = true;        
      }
      // checkBox2 follows AlarmSupported; a change of Checked here raises
      // checkBox2_CheckedChanged, which sets EmailDirtyFlag.
      if (!_ucEmailAlarmSupported)
        checkBox2.Checked = false;
      else
        checkBox2.Checked = true;
    }

    /// <summary>
    /// Insert tag button: offers every known tag unfiltered, proposes
    /// CommonConstants.DefaultRegTagName, and writes the chosen name as a placeholder into the
    /// body; a cancelled dialog changes nothing.
    /// </summary>
    private void button3_Click_1(object sender, EventArgs e)
    {
      EmailTagSelect f = new EmailTagSelect();
      UpdateTagBrowserListAll(AllTagNodeInformation, 0);
      f._tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
      f._tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;

      f._tagselectionGUI.SelectedTagName = ClassList.CommonConstants.DefaultRegTagName;

      if (f.ShowDialog() == DialogResult.Cancel) return;
      string sName = f._tagselectionGUI.SelectedTagName;

      // Moves the caret to the end of any selection first, so the insert never overwrites selected
      // text.
      rtbxEmailBody.SelectionStart += rtbxEmailBody.SelectionLength;
      rtbxEmailBody.SelectionLength = 0;
      // The placeholder is followed by a space. For name T1 at caret p, the text "$(T1)# " is 7
      // characters, the marker length L is 6, and the caret ends at p+7.
      rtbxEmailBody.SelectedText = "$(" + f._tagselectionGUI.SelectedTagName + ")# ";
      // Stepping back L from p+7 lands on p+1, and a length of L-1 = 5 selects "(T1)#" before the
      // blue colour is applied.
      rtbxEmailBody.SelectionStart -= ("$(" + f._tagselectionGUI.SelectedTagName + ")#").Length;
      rtbxEmailBody.SelectionLength = ("$(" + f._tagselectionGUI.SelectedTagName + ")#").Length - 1;
      rtbxEmailBody.SelectionColor = Color.Blue;

      EmailDirtyFlag = true;
    }

    /// <summary>
    /// Arrow keys (key values 37 to 40) and Backspace (8) always pass; any other key is marked
    /// handled while the caret reports blue. Delete (46) is let through again when the body still
    /// contains both "$(" and ")#" somewhere.
    /// </summary>
    private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
    {
      bool isMouseClick = true;
      if (rtbxEmailBody.SelectionColor != Color.Blue || e.KeyValue == 37 ||
        e.KeyValue == 38 || e.KeyValue == 39 || e.KeyValue == 40 || e.KeyValue == 8)
        e.Handled = false;
      else
        e.Handled = true;

      if (e.KeyValue == 46 && rtbxEmailBody.SelectionColor == Color.Blue &&
        rtbxEmailBody.Text.Contains("$(") && rtbxEmailBody.Text.Contains(")#"))
        e.Handled = false;

      // Right arrow with no selection on blue text: the caret is stepped one place ahead to read
      // the colour there and then stepped back; if that colour is also blue, the whole tag is
      // selected through richTextBox1_MouseClick.
      if (rtbxEmailBody.SelectionColor == Color.Blue && rtbxEmailBody.SelectionLength == 0)
        if (e.KeyValue == 39)
        {
          isMouseClick = false;
          rtbxEmailBody.SelectionStart += 1;
          Color tmpC = rtbxEmailBody.SelectionColor;
          rtbxEmailBody.SelectionStart -= 1;
          if (tmpC == Color.Blue)
          {
            richTextBox1_MouseClick(rtbxEmailBody, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
          }
        }

      lblSubject.Text = e.KeyValue.ToString();

      // Backspace over a selected blue run skips the final reselection, so the selected tag can be
      // deleted in one stroke.
      if (rtbxEmailBody.SelectionColor == Color.Blue && rtbxEmailBody.SelectionLength > 0 && e.KeyValue == 8)
        isMouseClick = false;

      // For every other key the selection is widened to the whole blue run again, so the caret
      // cannot come to rest inside a tag.
      if (isMouseClick)
        richTextBox1_MouseClick(rtbxEmailBody, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
    }

    /// <summary>
    /// Governs typed characters while the caret reports blue. Outside blue text every character
    /// passes; inside it Backspace passes only while both markers still exist, and other characters
    /// pass only at the edge of a tag.
    /// </summary>
    private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (rtbxEmailBody.SelectionColor == Color.Blue)
      {
        if (e.KeyChar == 8) /*8 is backspace; do not ignore backspace for deleting new lines*/
          if (rtbxEmailBody.Text.Contains("$(") && rtbxEmailBody.Text.Contains(")#"))
            e.Handled = false;
          else
            e.Handled = true;
        else
          if (rtbxEmailBody.SelectionLength == 0)
          {
            // The caret is moved one character ahead to check whether the character after it is
            // still blue. The caret is then put back where it was.
            int caretPos = rtbxEmailBody.SelectionStart;
            rtbxEmailBody.SelectionStart += 1;
            if (rtbxEmailBody.SelectionColor != Color.Blue)
              e.Handled = false;
            else
              e.Handled = true;

            // At the end of the text there is no following character to read, so typing is allowed
            // there even after a blue tag.
            if (!(rtbxEmailBody.SelectionStart + rtbxEmailBody.SelectionLength < rtbxEmailBody.Text.Length))
              e.Handled = false;
            // Puts the caret back where it was, because the look-ahead above moved it.
            rtbxEmailBody.SelectionStart = caretPos;
          }
          else
            e.Handled = true;
      }      
      else
        e.Handled = false;
    }

    /// <summary>
    /// Reading control.Handle creates the window handle if it does not exist yet; Resume must
    /// follow to unlock painting.
    /// </summary>
    public static void Suspend(Control control)
    {
      // Where the platform has no user32 (Mono on Linux) the repaint is simply not held.
      try { LockWindowUpdate(control.Handle); }
      catch (EntryPointNotFoundException) { }
      catch (DllNotFoundException) { }
    }

    /// <summary>
    /// Causes the screen to repaint.
    /// </summary>
    /// <param name="control">The control whose GDI events are being suspended.</param>
    public static void Resume(Control control)
    {
      try { LockWindowUpdate(IntPtr.Zero); }
      catch (EntryPointNotFoundException) { }
      catch (DllNotFoundException) { }
    }

    /// <summary>
    /// Matches "$(", then any run of characters other than ')', then ")#". In "Temp $(T1)# C" the
    /// match is "$(T1)#" at index 5 with length 6; a name that contains ')' is not matched.
    /// </summary>
    static readonly Regex regexTags = new Regex(@"\$\(([^)]*)\)\#");
    /// <summary>
    /// Recolours the whole body on every text change: everything black first, then each regex match
    /// blue, and finally the caret and selection are restored.
    /// </summary>
    private void richTextBox1_TextChanged(object sender, EventArgs e)
    {
      String[] newLines = { "\n" };
      // Matching line by line stops [^)]* from pairing a "$(" on one line with a ")#" on a later
      // one, since that character class also matches a line break.
      String[] textLines = rtbxEmailBody.Text.Split(newLines, StringSplitOptions.None); //Split by new line
      int curIdx = 0;
      int selStart = rtbxEmailBody.SelectionStart;
      int selLen = rtbxEmailBody.SelectionLength;

      //To suspend ui update so that screen doesn't flicker
      rtbxEmailBody.SuspendLayout();
      Suspend(rtbxEmailBody);
      rtbxEmailBody.SelectionStart = 0;
      rtbxEmailBody.SelectionLength = rtbxEmailBody.TextLength;
      // Resetting to black first is what removes the blue from text that no longer forms a tag,
      // for example after its '#' is deleted; the other handlers depend on blue appearing only on
      // real tags.
      rtbxEmailBody.SelectionColor = Color.Black; //reset crrent selection to black     
      rtbxEmailBody.SelectionLength = 0;
      for (int i = 0; i < textLines.Length; i++)
      {
        MatchCollection tags = regexTags.Matches(textLines[i]);
        foreach (Match tag in tags) //color each tag found
        {
          rtbxEmailBody.SelectionStart = curIdx + tag.Index; //start
          rtbxEmailBody.SelectionLength = tag.Length; //len
          rtbxEmailBody.SelectionColor = Color.Blue;
        }
        // The +1 counts the "\n" removed by Split. For lines "ab" and "$(X)#", the second line
        // starts at offset 3, so its tag is coloured from 3 to 8.
        curIdx += textLines[i].Length + 1;
      }
      
      //restore selelction to original
      rtbxEmailBody.SelectionStart = selStart;
      rtbxEmailBody.SelectionLength = selLen;

      // Set on every run, including the explicit call at the end of setAllValues, so loading an
      // email leaves the control marked dirty.
      EmailDirtyFlag = true;

      //Restore ui update
      Resume(rtbxEmailBody);
      rtbxEmailBody.ResumeLayout();
    }

    /// <summary>
    /// Guard shared by MouseClick and SelectionChanged. Both move the selection themselves, which
    /// raises SelectionChanged again; while the flag is set those nested calls return at once.
    /// </summary>
    private volatile bool checkingSelection = false;
    /// <summary>
    /// Widens a caret or selection that reports blue to the whole blue run around it. This method
    /// is also called directly from the key and double-click handlers with a dummy left-button
    /// argument.
    /// </summary>
    private void richTextBox1_MouseClick(object sender, MouseEventArgs e)
    {      
      if (checkingSelection) return;
      checkingSelection = true;
      if (rtbxEmailBody.SelectionColor == Color.Blue) //current color is blue or current text selected is blue text
      {        
        int tmpStart = rtbxEmailBody.SelectionStart;
        int tmpLen = rtbxEmailBody.SelectionLength;

        if (rtbxEmailBody.SelectedText.Contains("$(") && rtbxEmailBody.SelectedText.Contains(")#"))
        {
          // A selection that already starts with "$(" and ends with ")#" is taken as a complete
          // tag and left as it is.
          if (rtbxEmailBody.SelectedText.StartsWith("$(") && rtbxEmailBody.SelectedText.EndsWith(")#"))
          {
            checkingSelection = false;
            return;
          }
        }

        int i = 0;
        //Logic to select entire blue text: go back from selected char until we found a char with different color
        while (rtbxEmailBody.SelectionStart > 0)
        {
          i++;
          rtbxEmailBody.SelectionStart -= 1;
          // The leftward scan stops at the first position whose reported colour is not blue; if
          // the character found there is a line break, the start steps forward past it again.
          if (rtbxEmailBody.SelectionColor != Color.Blue)
          {
            if (rtbxEmailBody.Text[rtbxEmailBody.SelectionStart] == '\n')
              rtbxEmailBody.SelectionStart += 1;
            break;
          }
        }

        i = 0;
        //Logic to select entire blue text: go forward from selected char until we found a char with different color
        while (true)
        {          
          rtbxEmailBody.SelectionLength += 1;
          // The selection grows one character at a time until the colour is no longer uniformly
          // blue (a mixed-colour selection reports Color.Empty) or it reaches the end of the text;
          // a final non-blue character is then dropped.
          if (rtbxEmailBody.SelectionColor != Color.Blue || rtbxEmailBody.SelectionStart + rtbxEmailBody.SelectionLength >= rtbxEmailBody.Text.Length)
          {
            if (rtbxEmailBody.SelectionLength > 0 && rtbxEmailBody.SelectionColor != Color.Blue)
              rtbxEmailBody.SelectionLength -= 1;
            break;
          }
          i++;
        } 
      }

      checkingSelection = false;
    }

    //Operation to insert or delete tag
    private void richTextBox1_DoubleClick(object sender, EventArgs e)
    {
      // Double-clicking a tag widens the selection to the whole tag and opens EmailTagSelect in
      // edit mode on that tag's name; on OK the tag is replaced, and on Cancel the text is left
      // unchanged.
      if (rtbxEmailBody.SelectionColor == Color.Blue) //if color is blue
      {
        richTextBox1_MouseClick(rtbxEmailBody, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
        EmailTagSelect f = new EmailTagSelect();
        UpdateTagBrowserListAll(AllTagNodeInformation, 0);
        f._tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
        f._tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;        

        //show the tag (remove '$(' and ')#')
        f._tagselectionGUI.SelectedTagName = rtbxEmailBody.SelectedText.Remove(rtbxEmailBody.SelectedText.IndexOf("$("), 2).Remove(rtbxEmailBody.SelectedText.IndexOf(")#") - 2, 2);
        f.EditExistingTag = true;

        if (f.ShowDialog() == DialogResult.Cancel) return;
        // Each SelectedText assignment raises TextChanged, which recolours the body and sets
        // EmailDirtyFlag. Unlike the insert button, the new placeholder has no trailing space and
        // is selected whole.
        rtbxEmailBody.SelectedText = ""; //first delete entire text
        rtbxEmailBody.SelectionStart += rtbxEmailBody.SelectionLength;
        rtbxEmailBody.SelectionLength = 0;
        rtbxEmailBody.SelectedText = "$(" + f._tagselectionGUI.SelectedTagName + ")#";
        rtbxEmailBody.SelectionStart -= ("$(" + f._tagselectionGUI.SelectedTagName + ")#").Length;
        rtbxEmailBody.SelectionLength = ("$(" + f._tagselectionGUI.SelectedTagName + ")#").Length;
        rtbxEmailBody.SelectionColor = Color.Blue;
      }  
    }

    private void richTextBox1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      
    }

    /// <summary>
    /// Stops a selection from starting or ending inside a tag. The probing is done on a hidden
    /// RichTextBox copied through Rtf, so the visible caret does not move and this event is not
    /// raised again.
    /// </summary>
    private void richTextBox1_SelectionChanged(object sender, EventArgs e)
    {
      if (checkingSelection) return;
      checkingSelection = true;

      RichTextBox copy = new RichTextBox();
      copy.Rtf = rtbxEmailBody.Rtf;
      int tmpST = rtbxEmailBody.SelectionStart;
      int tmpSL = rtbxEmailBody.SelectionLength;
      copy.SelectionStart = rtbxEmailBody.SelectionStart;
      copy.SelectionLength = rtbxEmailBody.SelectionLength;
      bool needReset = false;
      copy.SelectionLength = 0;

      // The start counts as inside a tag when the start position and the one before it both report
      // blue; at position 0 the same spot is tested twice.
      if (copy.SelectionColor == Color.Blue)
      {
        if (copy.SelectionStart > 0)
          copy.SelectionStart -= 1;
        if (copy.SelectionColor == Color.Blue)
        {
          needReset = true;
        }
      }
      // The end is tested the same way, at the end position and the one after it.
      copy.SelectionStart = tmpST + tmpSL;
      if (copy.SelectionColor == Color.Blue)
      {
        copy.SelectionStart += 1;
        if (copy.SelectionColor == Color.Blue)
        {
          needReset = true;
        }
      }

      copy.SelectionStart = tmpST;
      copy.SelectionLength = tmpSL;

      // Collapsing to zero length keeps the start and drops the part that reaches into or out of a
      // tag.
      if (needReset)
        rtbxEmailBody.SelectionLength = 0;

      checkingSelection = false;
      copy.Dispose();
      copy = null;
    }

    private void button4_Click(object sender, EventArgs e)
    {
      // The context menu is shown, opening upward from the button, only when dropping it below
      // would pass the bottom of the primary screen's working area.
      if (((Button)sender).PointToScreen(new Point(((Button)sender).Left, ((Button)sender).Bottom)).Y + contextMenuStrip1.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
      {
        contextMenuStrip1.Show((Button)sender, new Point(0, -contextMenuStrip1.Size.Height));
      }
    }

    private void button11_Click(object sender, EventArgs e)
    {
      TagSelectionGUI f = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      f.DefaultTagList = _ucEmSelectedTagNodeInformation;
      f.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      f.ShowDialog();
    }

    /// <summary>
    /// Builds the list offered by the tag pickers. A tag with _PLCCode 0 is kept only if its
    /// _StratonDataType is "STRING" when IEC ladder support is on, or only if its _NoOfBytes is 1,
    /// 2 or 4 when it is off; every tag with a nonzero _PLCCode is kept. Each element must be a
    /// Prizm3TagStructure, or the cast throws.
    /// </summary>
    private void UpdateTagBrowserListStr(ArrayList pTagBrowserList, int pTypes)
    {
      _ucEmSelectedTagNodeInformation = new ArrayList();
      _ucEmNameListTagNodeInformation = new ArrayList();

      for (int i = 0; i < pTagBrowserList.Count; i++)
      {
        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
        {
          if (ClassList.CommonConstants.g_Support_IEC_Ladder)
          {
            if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "STRING")
            {
              _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
              _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
            }
          }
          else            
            if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 1 ||
          ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 2 ||
          ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 4)
            {
              _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
              _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
            }
        }
 
        // This second test is not an else, but its condition is the opposite of the first, so each
        // tag is added at most once.
        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
        {
            _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
            _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
        }
      }
    }
    /// <summary>
    /// Same structure as UpdateTagBrowserListStr, but with IEC ladder support a _PLCCode 0 tag
    /// passes when its type is one of the listed integer, byte, word or STRING types; a type not
    /// listed, such as REAL, is left out.
    /// </summary>
    private void UpdateTagBrowserListStrReg(ArrayList pTagBrowserList, int pTypes)
    {
      _ucEmSelectedTagNodeInformation = new ArrayList();
      _ucEmNameListTagNodeInformation = new ArrayList();

      for (int i = 0; i < pTagBrowserList.Count; i++)
      {
        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
        {
          if (ClassList.CommonConstants.g_Support_IEC_Ladder)
          {
            if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "USINT" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "BYTE" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "UINT" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "WORD" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "INT" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "SINT" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "UDINT" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "DWORD" ||
              ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType == "STRING")
            {
              _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
              _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
            }
          }
          else            
            if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 1 ||
          ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 2 ||
          ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NoOfBytes == 4)
            {
              _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
              _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
            }
        }

        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
        {
            _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
            _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
        }
      }
    }

    /// <summary>
    /// Copies every tag with no filter; an empty input leaves both lists empty.
    /// </summary>
    private void UpdateTagBrowserListAll(ArrayList pTagBrowserList, int pTypes)
    {
      _ucEmSelectedTagNodeInformation = new ArrayList();
      _ucEmNameListTagNodeInformation = new ArrayList();

      for (int i=0;i < pTagBrowserList.Count;i++)
      {
          _ucEmSelectedTagNodeInformation.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
          _ucEmNameListTagNodeInformation.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
      }
    }

    private void button10_Click(object sender, EventArgs e)
    {
      TagSelectionGUI f = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      f.DefaultTagList = _ucEmSelectedTagNodeInformation;
      f.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      f.ShowDialog();
    }

    private void button9_Click(object sender, EventArgs e)
    {
    }

    private void button8_Click(object sender, EventArgs e)
    {
      TagSelectionGUI f = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      f.DefaultTagList = _ucEmSelectedTagNodeInformation;
      f.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      f.ShowDialog();
    }

    /// <summary>
    /// Holds a reference to the host's list; each picker filters from it afresh, and
    /// _tagselectionGUI__evntUpdateList replaces it.
    /// </summary>
    public ArrayList AllTagNodeInformation
    {
      get { return _ucEmAllTagNodeInformation; }
      set { _ucEmAllTagNodeInformation = value; }
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      EmailSelectContact f = new EmailSelectContact();
      f.ShowDialog();
    }

    /// <summary>
    /// Adds one To row of type "0" for each address picked from the contact book, with no duplicate
    /// check.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      EmailSelectContact f = new EmailSelectContact();
      if (f.ShowDialog() == DialogResult.OK)
      {
        for (int i = 0; i < f.SelectedContactAddresses.Length; i++)
        {          
            // Clearing the selection on each pass means only the last added row is left selected.
            lvToContactList.SelectedItems.Clear();            
            ListViewItem lvi = new ListViewItem(new string[] { f.SelectedContactAddresses[i], "0" });
            lvToContactList.Items.Add(lvi);
            lvToContactList.Items[lvToContactList.Items.Count - 1].Selected = true;
            lvToContactList.Select();          
        }
        // Scrolls to the last row, so the list must hold at least one row by this point.
        lvToContactList.Items[lvToContactList.Items.Count - 1].EnsureVisible();
        EmailDirtyFlag = true;
      }
    }

    private void toolStripButton5_Click(object sender, EventArgs e)
    {
      // To tag picker: the dialog is offered the tags from UpdateTagBrowserListStr and subscribes
      // to refresh requests while it is open.
      _tagselectionGUI = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      // Starts empty so that an empty name after the dialog closes means no tag was chosen.
      _tagselectionGUI.SelectedTagName = "";
      _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
      _tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
      _tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      _tagselectionGUI.ShowDialog();

      if (_tagselectionGUI.SelectedTagName != "")
      {
        lvToContactList.SelectedItems.Clear();
        // Type code "1" marks the row as a tag, and button7_Click passes it on as emailIDType.
        String[] sItems = { _tagselectionGUI.SelectedTagName, "1" };
        ListViewItem lvi = new ListViewItem(sItems);
        // Duplicate check for the To list: FindItemWithText matches the whole name on the first match
        // only, and the entry is added if that match has a different type code. An empty list,
        // where that search throws on Mono, has no match.
        ListViewItem lvItem = lvToContactList.Items.Count == 0 ? null : lvToContactList.FindItemWithText(sItems[0], false, 0, false);
        if (lvItem == null || lvItem.SubItems[1].Text != sItems[1])
        {
          lvToContactList.Items.Add(lvi);
          lvToContactList.Select();
          lvToContactList.Items[lvToContactList.Items.Count - 1].Selected = true;          
          lvToContactList.Items[lvToContactList.Items.Count - 1].EnsureVisible();          
          EmailDirtyFlag = true;
        }
      }
    }

    /// <summary>
    /// Refresh requested by the open tag dialog: fetches the full tag list from the host again,
    /// refilters it with the STRING filter used by all three tag buttons, and hands the new lists
    /// to the dialog.
    /// </summary>
    void _tagselectionGUI__evntUpdateList()
    {
      AllTagNodeInformation = _ucEmGetAllTagNodeInformation();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      _tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
      _tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
    }

    private void toolStripButton4_Click(object sender, EventArgs e)
    {
      EmailSelectGroup esg = new EmailSelectGroup();
      esg._getEmailContactGroup +=new EmailSelectGroup.GetEmailContactGroup(esg__getEmailContactGroup);
      if (esg.ShowDialog() == DialogResult.OK)
      {
        // To group picker. The duplicate rule compares only the first row with the same text: if
        // the list holds a fixed address "Ops" (type "0") before a group "Ops", choosing group
        // "Ops" again still finds the "0" row first and adds another group row.
        String[] sItems = { esg.SelectedGroupName, "2" };
        ListViewItem lvi = new ListViewItem(sItems);
        ListViewItem lvItem = lvToContactList.Items.Count == 0 ? null : lvToContactList.FindItemWithText(sItems[0], false, 0, false);
        if (lvItem == null || lvItem.SubItems[1].Text != sItems[1])
        {
          lvToContactList.SelectedItems.Clear();
          lvToContactList.Items.Add(lvi);
          lvToContactList.Items[lvToContactList.Items.Count - 1].Selected = true;
          lvToContactList.Select();          
          EmailDirtyFlag = true;
        }        
      }
    }

    /// <summary>
    /// Relays the dialog's request to the host's _getEmailContactGroup, which must be subscribed or
    /// the call throws.
    /// </summary>
    DataTable esg__getEmailContactGroup()
    {
      return _getEmailContactGroup();
    }

    /// <summary>
    /// Cc group picker; unlike the To list, the Cc and Bcc lists add rows with no duplicate check.
    /// </summary>
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      EmailSelectGroup esg = new EmailSelectGroup();
      esg._getEmailContactGroup += new EmailSelectGroup.GetEmailContactGroup(esg__getEmailContactGroup);
      if (esg.ShowDialog() == DialogResult.OK)
      {        
          lvCCContactList.SelectedItems.Clear();
          ListViewItem lvi = new ListViewItem(new string[] { esg.SelectedGroupName , "2"});
          lvCCContactList.Items.Add(lvi);
        lvCCContactList.Items[lvCCContactList.Items.Count - 1].Selected = true;
        lvCCContactList.Select();        
        EmailDirtyFlag = true;
      }
    }

    private void toolStripButton7_Click(object sender, EventArgs e)
    {
      EmailSelectGroup esg = new EmailSelectGroup();
      esg._getEmailContactGroup += new EmailSelectGroup.GetEmailContactGroup(esg__getEmailContactGroup);
      if (esg.ShowDialog() == DialogResult.OK)
      {        
          lvBCCContactList.SelectedItems.Clear();
          ListViewItem lvi = new ListViewItem(new string[] { esg.SelectedGroupName, "2" });
          lvBCCContactList.Items.Add(lvi);
        lvBCCContactList.Items[lvBCCContactList.Items.Count - 1].Selected = true;
        lvBCCContactList.Select();        
        EmailDirtyFlag = true;
      }
    }

    /// <summary>
    /// Cc contact-book picker; it adds rows of type "0" the same way as the To version, and it also
    /// needs a non-empty list when it reaches EnsureVisible.
    /// </summary>
    private void toolStripButton6_Click(object sender, EventArgs e)
    {
      EmailSelectContact esc = new EmailSelectContact();
      if (esc.ShowDialog() == DialogResult.OK)
      {
        lvCCContactList.SelectedItems.Clear();
        for (int i = 0; i < esc.SelectedContactAddresses.Length; i++)
        {          
            ListViewItem lvi = new ListViewItem(new string[] { esc.SelectedContactAddresses[i], "0" });
            lvCCContactList.Items.Add(lvi);
          lvCCContactList.Select();
          lvCCContactList.Items[lvCCContactList.Items.Count - 1].Selected = true;
        }
        lvCCContactList.Items[lvCCContactList.Items.Count - 1].EnsureVisible();
        EmailDirtyFlag = true;
      }
    }

    /// <summary>
    /// Cc tag picker, built on the same shared dialog field and the same refresh subscription as
    /// the To version.
    /// </summary>
    private void toolStripButton3_Click(object sender, EventArgs e)
    {
      _tagselectionGUI = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      _tagselectionGUI.SelectedTagName = "";
      _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
      _tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
      _tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      _tagselectionGUI.ShowDialog();
      if (_tagselectionGUI.SelectedTagName != "")
      {        
          lvCCContactList.SelectedItems.Clear();        
          ListViewItem lvi = new ListViewItem(new string[] { _tagselectionGUI.SelectedTagName, "1" });
          lvCCContactList.Items.Add(lvi);
        lvCCContactList.Select();      
        lvCCContactList.Items[lvCCContactList.Items.Count - 1].Selected = true;        
        lvCCContactList.Items[lvCCContactList.Items.Count - 1].EnsureVisible();
        EmailDirtyFlag = true;
      }
    }

    /// <summary>
    /// Bcc contact-book picker, adding rows of type "0".
    /// </summary>
    private void toolStripButton9_Click(object sender, EventArgs e)
    {
      EmailSelectContact esc = new EmailSelectContact();
      if (esc.ShowDialog() == DialogResult.OK)
      {
        lvBCCContactList.SelectedItems.Clear();
        for (int i = 0; i < esc.SelectedContactAddresses.Length; i++)
        {          
            ListViewItem lvi = new ListViewItem(new string[] { esc.SelectedContactAddresses[i], "0" });
            lvBCCContactList.Items.Add(lvi);
          lvBCCContactList.Items[lvBCCContactList.Items.Count - 1].Selected = true;
          lvBCCContactList.Select();                    
        }
        lvBCCContactList.Items[lvBCCContactList.Items.Count - 1].EnsureVisible();
        EmailDirtyFlag = true;
      }
    }

    /// <summary>
    /// Bcc tag picker, adding rows of type "1".
    /// </summary>
    private void toolStripButton8_Click(object sender, EventArgs e)
    {
      _tagselectionGUI = new TagSelectionGUI();
      UpdateTagBrowserListStr(AllTagNodeInformation, 0);
      _tagselectionGUI.SelectedTagName = "";
      _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
      _tagselectionGUI.DefaultTagList = _ucEmSelectedTagNodeInformation;
      _tagselectionGUI.DefaultTagNamesList = _ucEmNameListTagNodeInformation;
      _tagselectionGUI.ShowDialog();
      if (_tagselectionGUI.SelectedTagName != "")
      {        
          lvBCCContactList.SelectedItems.Clear();
          ListViewItem lvi = new ListViewItem(new string[] { _tagselectionGUI.SelectedTagName, "1" });
          lvBCCContactList.Items.Add(lvi);

        lvBCCContactList.Items[lvBCCContactList.Items.Count - 1].Selected = true;        
        lvBCCContactList.Items[lvBCCContactList.Items.Count - 1].EnsureVisible();
        lvBCCContactList.Select();
        EmailDirtyFlag = true;
      }
    }

    /// <summary>
    /// OK: rebuilds the three entry lists from the rows in displayed order, parsing each hidden
    /// type code with Convert.ToInt32, then raises _ucEmSetEmailData. The body is sent as plain
    /// Text without colours, radioButton1.Checked is sent as the data-log flag, and
    /// checkBox2.Checked as the alarm flag.
    /// </summary>
    private void button7_Click(object sender, EventArgs e)
    {
      _ucEmToItems.Clear();
      _ucEmCcItems.Clear();
      _ucEmBccItems.Clear();
      for (int i = 0; i < lvToContactList.Items.Count; i++)
      {
        emailIDEntry entry = new emailIDEntry();
        entry.emailID = lvToContactList.Items[i].Text;        
        entry.emailIDType = Convert.ToInt32(lvToContactList.Items[i].SubItems[1].Text);
        _ucEmToItems.Add(entry);
      }
      for (int i = 0; i < lvCCContactList.Items.Count; i++)
      {
        emailIDEntry entry = new emailIDEntry();
        entry.emailID = lvCCContactList.Items[i].Text;        
        entry.emailIDType = Convert.ToInt32(lvCCContactList.Items[i].SubItems[1].Text);
        _ucEmCcItems.Add(entry);        
      }
      for (int i = 0; i < lvBCCContactList.Items.Count; i++)
      {
        emailIDEntry entry = new emailIDEntry();
        entry.emailID = lvBCCContactList.Items[i].Text;        
        entry.emailIDType = Convert.ToInt32(lvBCCContactList.Items[i].SubItems[1].Text);
        _ucEmBccItems.Add(entry);        
      }
      // Name here is this class's own Name property, not Control.Name.
      _ucEmSetEmailData(Name, _ucEmToItems, _ucEmCcItems, _ucEmBccItems, tbxSubject.Text, rtbxEmailBody.Text, radioButton1.Checked, checkBox2.Checked);

      EmailDirtyFlag = false;
    }

    private void button15_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Removes the selected To rows. The loop runs from the last selected index to the first, so
    /// each removal leaves the lower indices still to be removed unchanged: with rows 1 and 3
    /// selected, row 3 goes first, then row 1.
    /// </summary>
    private void button4_Click_1(object sender, EventArgs e) //Remove row from listview for 'To'
    {
      if (lvToContactList.SelectedItems.Count > 0)
      {
        for (int i = lvToContactList.SelectedItems.Count - 1; i >= 0; i--)
        {          
          lvToContactList.Items.RemoveAt(lvToContactList.SelectedIndices[i]);
        }
        EmailDirtyFlag = true;
      }
    }

    private void button9_Click_1(object sender, EventArgs e) //Remove row from listview for 'CC'
    {
      if (lvCCContactList.SelectedItems.Count > 0)
      {
        for (int i = lvCCContactList.SelectedItems.Count - 1; i >= 0; i--)
        {
          
          lvCCContactList.Items.RemoveAt(lvCCContactList.SelectedIndices[i]);
        }
        EmailDirtyFlag = true;
      }
    }

    private void button12_Click(object sender, EventArgs e) //Remove row from listview for 'BCC'
    {
      if (lvBCCContactList.SelectedItems.Count > 0)
      {
        for (int i = lvBCCContactList.SelectedItems.Count - 1; i >= 0; i--)
        {
          
          lvBCCContactList.Items.RemoveAt(lvBCCContactList.SelectedIndices[i]);
        }
        EmailDirtyFlag = true;
      }
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButton1.Checked)      
        radioButton1.Enabled = true;      
      else      
        comboBox1.Enabled = false;
      
      EmailDirtyFlag = true;
    }

    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void textBox5_TextChanged(object sender, EventArgs e)
    {
      EmailDirtyFlag = true;
    }

    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
      EmailDirtyFlag = true;
    }

    /// <summary>
    /// Loads an email into the controls, replacing all rows and the body. Each contact becomes a
    /// row whose type code matches its EMAIL_ID_TYPE (fixed ID "0", tag "1", group "2"), and a
    /// contact of any other type is skipped.
    /// </summary>
    public void setAllValues(ClassList.Email pEml)
    {
      lvToContactList.Items.Clear();
      lvCCContactList.Items.Clear();
      lvBCCContactList.Items.Clear();

      rtbxEmailBody.Clear();
      for (int i = 0; i < pEml.ListOfToContacts.Count; i++)
      {
        if (pEml.ListOfToContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_FIXED_ID)
        {          
          String[] sItems = { pEml.ListOfToContacts[i]._EmailContactFixedID, "0" };
          ListViewItem lvi = new ListViewItem(sItems);
          lvToContactList.Items.Add(lvi);
        }
        else
          if (pEml.ListOfToContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_TAG)
          {
              // A stored tag name is used when present; otherwise the name is looked up by ID
              // through _ucEmGetTagNameFromID, which must then be subscribed.
              String[] sItems = { pEml.ListOfToContacts[i]._EmailContactTagName == null ? _ucEmGetTagNameFromID(pEml.ListOfToContacts[i]._EmailContactTagID) : pEml.ListOfToContacts[i]._EmailContactTagName, "1" };              
            ListViewItem lvi = new ListViewItem(sItems);
            lvToContactList.Items.Add(lvi);
          }
          else
            if (pEml.ListOfToContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_GROUP)
            {
              string[] sItems = { pEml.ListOfToContacts[i]._EmailContactGroupName, "2" };              
              ListViewItem lvi = new ListViewItem(sItems);
              lvToContactList.Items.Add(lvi);
            }
      }
      // Assigning a sorter sorts the rows at once with ListViewItemComparer(1) and keeps later
      // additions in that order too.
      lvToContactList.ListViewItemSorter = new ListViewItemComparer(1);

      for (int i = 0; i < pEml.ListOfCcContacts.Count; i++)
      {
        if (pEml.ListOfCcContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_FIXED_ID)
        {         
          string[] sItems = { pEml.ListOfCcContacts[i]._EmailContactFixedID, "0"  };          
          ListViewItem lvi = new ListViewItem(sItems);
          lvCCContactList.Items.Add(lvi);
        }
        else
          if (pEml.ListOfCcContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_TAG)
          {
            String[] sItems = { pEml.ListOfCcContacts[i]._EmailContactTagName == null ? _ucEmGetTagNameFromID(pEml.ListOfCcContacts[i]._EmailContactTagID) : pEml.ListOfCcContacts[i]._EmailContactTagName, "1" };              
            ListViewItem lvi = new ListViewItem(sItems);
            lvCCContactList.Items.Add(lvi);
          }
          else
            if (pEml.ListOfCcContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_GROUP)
            {              
              String[] sItems = { pEml.ListOfCcContacts[i]._EmailContactGroupName, "2"};              
              ListViewItem lvi = new ListViewItem(sItems);
              lvCCContactList.Items.Add(lvi);
            }
      }
      lvCCContactList.ListViewItemSorter = new ListViewItemComparer(1);

      for (int i = 0; i < pEml.ListOfBccContacts.Count; i++)
      {
        if (pEml.ListOfBccContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_FIXED_ID)
        {          
          String[] sItems = { pEml.ListOfBccContacts[i]._EmailContactFixedID, "0" };          
          ListViewItem lvi = new ListViewItem(sItems);
          lvBCCContactList.Items.Add(lvi);
        }
        else
          if (pEml.ListOfBccContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_TAG)
          {
            String[] sItems = { pEml.ListOfBccContacts[i]._EmailContactTagName == null ? _ucEmGetTagNameFromID(pEml.ListOfBccContacts[i]._EmailContactTagID) : pEml.ListOfBccContacts[i]._EmailContactTagName, "1" };            
            ListViewItem lvi = new ListViewItem(sItems);
            lvBCCContactList.Items.Add(lvi);
          }
          else
            if (pEml.ListOfBccContacts[i]._EmailContactType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_GROUP)
            {              
              String[] sItems = { pEml.ListOfBccContacts[i]._EmailContactGroupName, "2" };              
              ListViewItem lvi = new ListViewItem(sItems);
              lvBCCContactList.Items.Add(lvi);
            }
      }
      lvBCCContactList.ListViewItemSorter = new ListViewItemComparer(1);


      // Both assignments can raise their TextChanged handlers, which set EmailDirtyFlag.
      rtbxEmailBody.Text = pEml.EmailBody;
      tbxSubject.Text = pEml.EmailSubject;      

      // A single flag sets both the enabled state and radioButton1.Checked, and OK later reads
      // radioButton1.Checked back as the data-log choice.
      radioButton1.Enabled = pEml.EmailAttachDataLog;
      radioButton2.Enabled = pEml.EmailAttachDataLog;
      radioButton1.Checked = pEml.EmailAttachDataLog;
      comboBox1.Enabled = pEml.EmailAttachDataLog;
      button5.Enabled = pEml.EmailAttachDataLog;

      checkBox2.Checked = pEml.EmailAttachAlarm;

      // Recolours directly so the tags are blue when this returns; this also leaves EmailDirtyFlag
      // true, so a caller that wants a clean state must reset it afterwards.
      richTextBox1_TextChanged(rtbxEmailBody, new EventArgs());
    }

    /// <summary>
    /// These lists hold what the last OK collected; setAllValues does not touch them.
    /// </summary>
    public List<emailIDEntry> ToItems
    {
      get { return _ucEmToItems; }
      set { _ucEmToItems = value; }
    }

    public List<emailIDEntry> CcItems
    {
      get { return _ucEmCcItems; }
      set { _ucEmCcItems = value; }
    }

    public List<emailIDEntry> BccItems
    {
      get { return _ucEmBccItems; }
      set { _ucEmBccItems = value; }
    }

    /// <summary>
    /// This property hides Control.Name inside this class. The designer's this.Name = "UCEmail" in
    /// InitializeComponent therefore writes here, so the name passed to _ucEmSetEmailData is
    /// "UCEmail" until the host sets Name.
    /// </summary>
    public String Name
    {
      get { return _ucEmailName; }
      set { _ucEmailName = value; }
    }                

    public bool DataLogSupported
    {
      set {_ucEmailDataLogSupported = value;}
      get { return _ucEmailDataLogSupported;}
    }

    public bool AlarmSupported
    {
      set { _ucEmailAlarmSupported = value; }
      get { return _ucEmailAlarmSupported; }
    }

    public String[] LogGroupNames
    {
      set { _ucEmailLogGroupNames = value; }
      get { return _ucEmailLogGroupNames; }
    }

    public String DataLogGroupSelected
    {
      set { _ucEmailDataLogGroupSelected = value; }
      get { return _ucEmailDataLogGroupSelected; }
    }

    public bool EmailDirtyFlag
    {
      set { _ucEmailDirtyFlag = value; }
      get { return _ucEmailDirtyFlag; }
    }


    /// <summary>
    /// When focus leaves the Cancel button while changes are unsaved, Yes runs the OK path, which
    /// raises _ucEmSetEmailData and clears the flag. No leaves the flag set, so the same question
    /// is asked again on the next Leave.
    /// </summary>
    private void button15_Leave(object sender, EventArgs e)
    {
      if (EmailDirtyFlag)
        if (MessageBox.Show("Email changes not saved. Do you want to save changes, click Yes? Click No to discard changes.",
          "Email", MessageBoxButtons.YesNo) == DialogResult.Yes)
          button7_Click(btnInsertTag, e);
    }

    /// <summary>
    /// Same prompt when focus leaves the whole control; it reads the same flag, so one answer of
    /// Yes prevents a second prompt from the other Leave handler.
    /// </summary>
    private void UCEmail_Leave(object sender, EventArgs e)
    {
      if (EmailDirtyFlag)
        if (MessageBox.Show("Email changes not saved. Do you want to save changes, click Yes? Click No to discard changes.",
          "Email", MessageBoxButtons.YesNo) == DialogResult.Yes)
          button7_Click(btnInsertTag, e);
    }


  }
}
