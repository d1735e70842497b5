using System;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        #region Form Events - Public

        #region ScreenForm
        
        /// <summary>
        /// The delegate's signature matches PaintEventHandler, so any Paint handler method can
        /// subscribe. It is still a separate type, though, so an existing PaintEventHandler
        /// instance cannot be assigned to it directly.
        /// </summary>
        public delegate void DrawShapes(Object sender, System.Windows.Forms.PaintEventArgs e);
        /// <summary>
        /// A field-like event is null while it has no subscribers, so every raise of this event or
        /// any event below must check for null first.
        /// </summary>
        public event DrawShapes _screenformDrawShapes;

        public delegate void ScreenMouseMoveEvent(Object sender, MouseEventArgs e);
        public event ScreenMouseMoveEvent _screenScreenMouseMove;

        public delegate void ScreenMouseDownEvent(Object sender, MouseEventArgs e);
        public event ScreenMouseDownEvent _screenScreenMouseDown;

        public delegate void ScreenMouseUpEvent(Object sender, MouseEventArgs e);
        public event ScreenMouseUpEvent _screenScreenMouseUpEvent;
          
        public delegate void ScreenKeyUp(Object sender, KeyEventArgs e);
        public event ScreenKeyUp _screenScreenKeyUp;

        public delegate void ScreenKeyDown(Object sender, KeyEventArgs e);
        public event ScreenKeyDown _screenScreenKeyDown;

        public delegate void ScreenDoubleClick(Object sender, EventArgs e);
        public event ScreenDoubleClick _screenScreenDoubleClick;

        public delegate void ScreenDragEnter(Object sender, DragEventArgs e);
        public event ScreenDragEnter _screenScreenDragEnter;

        public delegate void ScreenDragDrop(Object sender, DragEventArgs e);
        public event ScreenDragDrop _screenScreenDragDrop;

        public delegate void ScreenClick(Object sender, EventArgs e);
        public event ScreenClick _screenScreenClick;

        /// <summary>
        /// Plain EventArgs carries no data, so a handler gets the form only through sender.
        /// </summary>
        public delegate void ScreenFormDeactivated(Object sender, EventArgs e);
        public event ScreenFormDeactivated _screenFormDeactivated;

        /// <summary>
        /// The new, delete and duplicate events pass no screen in their arguments, so a handler
        /// must work out the affected screen from sender or from its own state.
        /// </summary>
        public delegate void ScreenNew(Object sender, EventArgs e);
        public event ScreenNew _screenScreenNew;

        public delegate void ScreenDelete(Object sender, EventArgs e);
        public event ScreenDelete _screenScreenDelete;

        public delegate void ScreenDuplicate(Object sender, EventArgs e);
        public event ScreenDuplicate _screenScreenDuplicate;

        public delegate void ScreenShowPropertiesCheckedChanged(Object sender, EventArgs e);
        public event ScreenShowPropertiesCheckedChanged _screenShowPropertiesCheckedChanged;

        /// <summary>
        /// No count travels with this event, so a handler has to read the selection itself when it
        /// is raised.
        /// </summary>
        public delegate void ScreenSeleObjectCount(Object sender, EventArgs e);
        public event ScreenSeleObjectCount _screenSelObjeCount;

        public delegate void ScreenSelFixFontObject(Object sender, EventArgs e);
        public event ScreenSelFixFontObject _screenSelFixFontObject;

        #region Form Align Related Events
        
        ///   <summary>
        /// Form Align Horizontal
        ///   </summary>
        public delegate void ScreenFormAlignHorizontal(object sender, EventArgs e);
        /// <summary>
        /// None of the align, place or flip events carry the shapes to act on. Handlers take the
        /// current selection from the host.
        /// </summary>
        public event ScreenFormAlignHorizontal _screenFormAlignHorizontal;

        ///   <summary>
        /// Form Align Vertical
        ///   </summary>
        public delegate void ScreenFormAlignVertical(object sender, EventArgs e);
        public event ScreenFormAlignVertical _screenFormAlignVertical;

        ///   <summary>
        /// Form Align Horizontal with respect to first selected shape
        ///   </summary>
        public delegate void ScreenFormAlignHorizontalwrtShape(object sender, EventArgs e);
        /// <summary>
        /// The reference shape is not in the arguments, so a handler decides which shape counts as
        /// first.
        /// </summary>
        public event ScreenFormAlignHorizontalwrtShape _screenFormAlignHorizontalwrtShape;

        ///   <summary>
        /// Form Align Vertical with respect to first selected shape
        ///   </summary>
        public delegate void ScreenFormAlignVerticalwrtShape(object sender, EventArgs e);
        public event ScreenFormAlignVerticalwrtShape _screenFormAlignVerticalwrtShape;

        ///   <summary>
        /// Form Place Horizontal
        ///   </summary>
        public delegate void ScreenFormPlaceHorizontal(object sender, EventArgs e);
        public event ScreenFormPlaceHorizontal _screenFormPlaceHorizontal;

        ///   <summary>
        /// Form Place Vertical
        ///   </summary>
        public delegate void ScreenFormPlaceVertical(object sender, EventArgs e);
        public event ScreenFormPlaceVertical _screenFormPlaceVertical;

        ///   <summary>
        /// Form Flip Horizontal
        ///   </summary>
        public delegate void ScreenFormFlipHorizontal(object sender, EventArgs e);
        public event ScreenFormFlipHorizontal _screenFormFlipHorizontal;

        ///   <summary>
        /// Form Flip  Vertical
        ///   </summary>
        public delegate void ScreenFormFlipVertical(object sender, EventArgs e);
        public event ScreenFormFlipVertical _screenFormFlipVertical;

        ///   <summary>
        /// Form Align Shapes Top
        ///   </summary>
        public delegate void ScreenFormAlignTop(object sender, EventArgs e);
        public event ScreenFormAlignTop _screenFormAlignTop;

        ///   <summary>
        /// Form Align Shapes Bottom
        ///   </summary>
        public delegate void ScreenFormAlignBottom(object sender, EventArgs e);
        public event ScreenFormAlignBottom _screenFormAlignBottom;

        ///   <summary>
        /// Form Align Shapes Left
        ///   </summary>
        public delegate void ScreenFormAlignLeft(object sender, EventArgs e);
        public event ScreenFormAlignLeft _screenFormAlignLeft;
       
        #endregion

        #endregion 

        
        #endregion
    }
}
