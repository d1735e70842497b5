/*
 * Shows the audit events held in the shared AuditTrails.EventList as rows of a four-column details
 * list view, with column headers and cell text read from the form's resources. On load the form
 * builds the columns, gives each column a checked context-menu item, then fills the rows. Clicking
 * a column header toggles a ListViewColumnSorter between ascending and descending. The
 * context-menu items hide a column by setting its width to 0 or show it again at width 150. The
 * menu is attached only while the pointer is outside the list view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
	public class ViewEvents : Form
	{
		#region Membervariables
		private ListView lvViewEvents;
		/// <summary>
		/// Sort state shared by the header-click handler and AddItemsToViewEvents. It becomes the
		/// list view's sorter only on the first header click.
		/// </summary>
		private ListViewColumnSorter _viewEventslvColumnSorter;

		private ContextMenu _viewEventsViewColContext;
		private MenuItem _viewEventsMenuItem;
		private MenuItem _viewEventsArrangeByMenuItem;
		
		private HelpProvider hpViewEvents;
		private System.Resources.ResourceManager _viewEventsResStr;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Methods
		public ViewEvents()
		{
			InitializeComponent();
			_viewEventsResStr = new System.Resources.ResourceManager(typeof(ViewEvents));
			_viewEventslvColumnSorter = new ListViewColumnSorter();
			// Disables the list view's built-in sorting, so row order stays as added until the
			// custom sorter is installed.
			lvViewEvents.Sorting = SortOrder.None;
			_viewEventsViewColContext = new ContextMenu();
			hpViewEvents.SetShowHelp(lvViewEvents,true);
			// Shown when the form's help button, enabled in InitializeComponent, is used on the
			// list view.
			hpViewEvents.SetHelpString(lvViewEvents, _viewEventsResStr.GetString("strListViewHelpString"));
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lvViewEvents = new System.Windows.Forms.ListView();
            this.hpViewEvents = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();

            this.lvViewEvents.FullRowSelect = true;
            this.lvViewEvents.Location = new System.Drawing.Point(0, 0);
            this.lvViewEvents.Name = "lvViewEvents";
            this.lvViewEvents.Size = new System.Drawing.Size(632, 288);
            this.lvViewEvents.TabIndex = 0;
            this.lvViewEvents.View = System.Windows.Forms.View.Details;
            this.lvViewEvents.MouseEnter += new System.EventHandler(this.lvViewEvents_MouseEnter);
            this.lvViewEvents.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvViewEvents_ColumnClick);
            this.lvViewEvents.MouseLeave += new System.EventHandler(this.lvViewEvents_MouseLeave);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(634, 288);
            this.Controls.Add(this.lvViewEvents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewEvents";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Events";
            this.Load += new System.EventHandler(this.ViewEvents_Load);
            this.ResumeLayout(false);

        }
		#endregion



		private void ViewEvents_Load(object sender, System.EventArgs e)
		{
			// Clearing columns and items first keeps a repeated load from appending a second set
			// of columns or rows.
			lvViewEvents.Columns.Clear();
			lvViewEvents.Items.Clear();
			lvViewEvents.View = View.Details;
			lvViewEvents.Columns.Add(_viewEventsResStr.GetString("strUserName"),170,HorizontalAlignment.Center);
			// Each AddMenu call follows its column, so a context-menu item's Index equals its
			// column's index. The click handlers rely on this to find the column.
			AddMenu(_viewEventsResStr.GetString("strUserName"));
			lvViewEvents.Columns.Add(_viewEventsResStr.GetString("strDateTime"),150,HorizontalAlignment.Center);
			AddMenu(_viewEventsResStr.GetString("strDateTime"));
			lvViewEvents.Columns.Add(_viewEventsResStr.GetString("strAction"),170,HorizontalAlignment.Center);
			AddMenu(_viewEventsResStr.GetString("strAction"));
			lvViewEvents.Columns.Add(_viewEventsResStr.GetString("strResult"),137,HorizontalAlignment.Center);
			AddMenu(_viewEventsResStr.GetString("strResult"));
			AddItemsToViewEvents();
		}
		

		/// <summary>
		/// This method adds the items to list view.
		/// </summary>
		public void AddItemsToViewEvents()
		{
			// Resets the sort state for a fresh list. With column 0 and order None, a first click
			// on column 0 matches SortColumn, finds the order is not Ascending, and so sorts
			// ascending.
			_viewEventslvColumnSorter.SortColumn =0;
			_viewEventslvColumnSorter.Order= SortOrder.None;
			lvViewEvents.Items.Clear();
			// Items are cleared first, so row i matches EventList[i]. Sub-items are added in
			// column order: date/time, action, result.
			for(int i=0;i<AuditTrails.EventList.Count;i++)
			{
				lvViewEvents.Items.Add(((AuditTrails.Event)AuditTrails.EventList[i])._eventUserName);
				lvViewEvents.Items[i].SubItems.Add(((AuditTrails.Event)AuditTrails.EventList[i])._eventDateTime.ToString());
				// Each action id is compared with a LogActionID value converted to a byte. An id
				// that matches none of the listed values is shown with the forgot-password text.
				if (((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.NEW_PROJECT))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strNewProject"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.OPEN_PROJECT))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strOpenProject"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.SAVE_PROJECT))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strSaveProject"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.CLOSE_PROJECT))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strCloseProject"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.NEW_SCREEN))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strNewScreen"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.OPEN_SCREEN))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strOpenScreen"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.SAVE_SCREEN))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strSaveScreen"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.CLOSE_SCREEN))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strCloseScreen"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.LOGIN))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strLogin"));
				else if(((AuditTrails.Event)AuditTrails.EventList[i])._eventActionID == Convert.ToByte(LogActionID.LOG_OFF))
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strLogOff"));
				else
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strForgotPassword"));
				// A result id of 0 is shown as success, and any other value as failure.
				if (((AuditTrails.Event)AuditTrails.EventList[i])._eventResultID == 0)
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strSuccess"));
				else
					lvViewEvents.Items[i].SubItems.Add(_viewEventsResStr.GetString("strFailure"));
			}
		}
		#endregion

		/// <summary>
		/// Implements the manual sorting of items by columns.
		/// </summary>
		private void lvViewEvents_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The sender is the list view that raised the event.
			ListView lView = (ListView) sender;
			// Determine if clicked column is already the column that is being sorted.
			if ( e.Column == _viewEventslvColumnSorter.SortColumn )
			{
				// Reverse the current sort direction for this column.
				if ( _viewEventslvColumnSorter.Order == SortOrder.Ascending )
				{
					// Clicking the sorted column again flips the order.
					_viewEventslvColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					// Descending or None both switch to Ascending.
					_viewEventslvColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Set the column number that is to be sorted; default to ascending.
				_viewEventslvColumnSorter.SortColumn = e.Column;
				// A newly clicked column always starts ascending.
				_viewEventslvColumnSorter.Order = SortOrder.Ascending;
			}
			// Perform the sort with these new sort options.
			lView.Sort();
			// Installs the sorter with the updated column and order. In Windows Forms, setting
			// ListViewItemSorter also sorts the items again.
			lvViewEvents.ListViewItemSorter = _viewEventslvColumnSorter;
		}

		private void lvViewEvents_MouseEnter(object sender, System.EventArgs e)
		{
			// Removing the menu while the pointer is over the list view means a right-click there
			// shows no context menu.
			lvViewEvents.ContextMenu = null;
		}

		private void lvViewEvents_MouseLeave(object sender, System.EventArgs e)
		{
			// The column menu is attached again once the pointer leaves the list view.
			lvViewEvents.ContextMenu = _viewEventsViewColContext;
		}

		private void AddMenu(string strMenuName)
		{
			// Both menu fields are overwritten on each call, so only the latest items stay
			// referenced. Earlier items remain reachable through the context menu's MenuItems.
			_viewEventsMenuItem = new MenuItem(strMenuName);
			_viewEventsMenuItem.Checked = true;
			_viewEventsMenuItem.Click += new System.EventHandler(_viewEventsMenuItem_Click);
			_viewEventsViewColContext.MenuItems.Add(_viewEventsMenuItem);
			// A second item with the same caption, wired to the arrange-by handler. This method
			// adds it to no menu.
			_viewEventsArrangeByMenuItem = new MenuItem(strMenuName);
			_viewEventsArrangeByMenuItem.Click += new System.EventHandler(_viewEventsArrangeByMenuItem_Click);
		}
		
		private void _viewEventsMenuItem_Click(object sender, System.EventArgs e)
		{
			// The item's check mark records whether its column is currently visible.
			if(((MenuItem)sender).Checked)
			{
				((MenuItem)sender).Checked = false;
				// The item's Index is its position in the context menu, which matches the column
				// index. Width 0 hides the column.
				lvViewEvents.Columns[((MenuItem)sender).Index].Width = 0;
			}
			else
			{
				((MenuItem)sender).Checked =  true;
				// A restored column gets a fixed width of 150, not the 170, 150 or 137 it had at
				// load.
				lvViewEvents.Columns[((MenuItem)sender).Index].Width = 150;
			}
		}

		private void _viewEventsArrangeByMenuItem_Click(object sender, System.EventArgs e)
		{
			if (((MenuItem)sender).Checked)
			{
				// Keeps the matching context-menu item's check mark in step with this item, using
				// the same index.
				_viewEventsViewColContext.MenuItems[((MenuItem)sender).Index].Checked = false;
				((MenuItem)sender).Checked = false;
				lvViewEvents.Columns[((MenuItem)sender).Index].Width = 0;
			}
			else
			{
				_viewEventsViewColContext.MenuItems[((MenuItem)sender).Index].Checked = true;
				((MenuItem)sender).Checked = true;
				lvViewEvents.Columns[((MenuItem)sender).Index].Width = 150;
			}
		}

	}
}
