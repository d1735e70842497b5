/*
 * Shows invalid IO expansion tag addresses in a three-column list of number, address and comment.
 * The caller passes the addresses and a message code to the constructor, the Load handler builds
 * the columns and rows from them, and the Close button dismisses the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

namespace Ixravik
{
    public partial class IOExpTagAddressErrorList : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load walks it; each element is shown through
        /// ToString.
        /// </summary>
        public ArrayList m_ErrorListTag;
        /// <summary>
        /// 0 picks the application or model-conversion comment and 1 the Data Monitor comment; any
        /// other value leaves the Comment cell empty.
        /// </summary>
        int b_status_message = 0;

        public IOExpTagAddressErrorList()
        {
            InitializeComponent();
        }
       
        public IOExpTagAddressErrorList(ArrayList s_ErrorListTag, int m_status_msg)
        {
            InitializeComponent();
            m_ErrorListTag = s_ErrorListTag;
            b_status_message = m_status_msg;
        }
        
        private void IOExpTagAddressErrorList_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.ListViewItem listItem = new System.Windows.Forms.ListViewItem();
            listItem.ImageIndex = 0;         

           if(ClassList.CommonConstants.ModelConversion)
           {
               this.Text = "Model conversion Error";
           }

           listView_ErrorList.Columns.Add("No.", 40, HorizontalAlignment.Center);
           listView_ErrorList.Columns.Add("Tag Address", 80, HorizontalAlignment.Center);
           listView_ErrorList.Columns.Add("Comment", 300, HorizontalAlignment.Center);

           for (int nCnt = 0; nCnt < m_ErrorListTag.Count; nCnt++)
           {
               listView_ErrorList.Items.Add((nCnt + 1).ToString());
               // Items[nCnt] is the row just added, since rows are appended in order from an empty
               // list.
               listView_ErrorList.Items[nCnt].SubItems.Add(m_ErrorListTag[nCnt].ToString());

               if (b_status_message == 0)
               {
                   if(ClassList.CommonConstants.ModelConversion)
                       listView_ErrorList.Items[nCnt].SubItems.Add("This Expansion tag need to removed from project.");
                   else
                       listView_ErrorList.Items[nCnt].SubItems.Add("This is invalid IO Expansion tag address used in application");
               }
               else if (b_status_message == 1)
                   listView_ErrorList.Items[nCnt].SubItems.Add("This is invalid IO Expansion tag address used in Data Monitor");
           }
        }
        
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }  
    }
}
