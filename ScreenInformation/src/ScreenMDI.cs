/*
 * Declares, on the partial Form ScreenMDI, the public events through which other code can react to
 * tag definition, screen renaming, undefined tags, shape drawing, mouse and key input, drag and
 * drop, alignment, layering, flipping and undo. The delegate types fix what each handler receives.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using ComponentList;
using ClassList;
using ScreenInformation;

namespace ScreenInformation
{
	public partial class ScreenMDI : System.Windows.Forms.Form
	{

		/// <summary>
		/// Each field-like event stays null until a handler is attached, so code raising one must
		/// check for null first.
		/// </summary>
		public event ScreenMDIDefineTag _screenMDIDefineTag;
		public event ScreenMDIRenameScreen _screenMDIRenameScreen;
		/// <summary>
		/// This event's delegate type, AddUndefinedTagAddress, lacks the ScreenMDI prefix the
		/// others use.
		/// </summary>
		public event AddUndefinedTagAddress _screenMDIAddUndefinedTag;
		public event ScreenMDIUndefinedTagList _screenMDIGetUndefinedTagList;
		public event ScreenMDIDrawShape _screenMDIDrawShape;
		public event ScreenMDIMouseMoveEvent _screenMDIMouseMove;
		public event ScreenMDIMouseDownEvent _screenMDIMouseDown;
		public event ScreenMDIMouseUpEvent _screenMDIMouseUp;
		public event ScreenMDIAddNewScreenEvent _screenMDIAddNewScreen;
		public event ScreenMDIUpdateScreenEvent _screenMDIUpdateScreen;

		/// <summary>
		/// Keyboard, double-click and drag-and-drop input on the screen.
		/// </summary>
		public event ScreenMDIKeyUp _screenMDIScreenKeyUp;
		public event ScreenMDIKeyDown _screenMDIScreenKeyDown;
		public event ScreenMDIDoubleClick _screenMDIScreenDoubleClick;
		public event ScreenMDIDragEnter _screenMDIScreenDragEnter;
		public event ScreenMDIDragDrop _screenMDIScreenDragDrop;
		/// <summary>
		/// Layout commands: alignment, spacing and sizing.
		/// </summary>
		public event ScreenMDIAlign _screenMDIAlign;
		public event ScreenMDIAlignMiddle _screenMDIAlignMiddle;
		public event ScreenMDIPlaceEqual _screenMDIPlaceEqual;
		public event ScreenMDIMakeEqual _screenMDIMakeEqual;
		/// <summary>
		/// Layering commands that change stacking order.
		/// </summary>
		public event ScreenMDIMoveForword _screenMDIMoveForword;
		public event ScreenMDIMoveBackword _screenMDIMoveBackword;
		public event ScreenMDIMoveToFront _screenMDIMoveToFront;
		public event ScreenMDISendToBack _screenMDISendToBack;
		/// <summary>
		/// Mirroring and undo commands.
		/// </summary>
		public event ScreenMDIFlipHorizontal _screenMDIFlipHorizontal;
		public event ScreenMDIFlipVertical _screenMDIFlipVertical;
		public event ScreenMDIUndoAction _screenMDIUndoAction;
	}
}
