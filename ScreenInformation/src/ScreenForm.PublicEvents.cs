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
        /// <summary>
        /// A field-like event is null while it has no subscribers, so every raise of this event or
        /// any event below must check for null first.
        /// </summary>
        public event DrawShapes _screenformDrawShapes;

        public event ScreenMouseMoveEvent _screenScreenMouseMove;

        public event ScreenMouseDownEvent _screenScreenMouseDown;

        public event ScreenMouseUpEvent _screenScreenMouseUpEvent;
          
        public event ScreenKeyUp _screenScreenKeyUp;

        public event ScreenKeyDown _screenScreenKeyDown;

        public event ScreenDoubleClick _screenScreenDoubleClick;

        public event ScreenDragEnter _screenScreenDragEnter;

        public event ScreenDragDrop _screenScreenDragDrop;

        public event ScreenClick _screenScreenClick;

        /// <summary>
        /// Plain EventArgs carries no data, so a handler gets the form only through sender.
        /// </summary>
        public event ScreenFormDeactivated _screenFormDeactivated;

        /// <summary>
        /// The new, delete and duplicate events pass no screen in their arguments, so a handler
        /// must work out the affected screen from sender or from its own state.
        /// </summary>
        public event ScreenNew _screenScreenNew;

        public event ScreenDelete _screenScreenDelete;

        public event ScreenDuplicate _screenScreenDuplicate;

        public event ScreenShowPropertiesCheckedChanged _screenShowPropertiesCheckedChanged;

        /// <summary>
        /// No count travels with this event, so a handler has to read the selection itself when it
        /// is raised.
        /// </summary>
        public event ScreenSeleObjectCount _screenSelObjeCount;

        public event ScreenSelFixFontObject _screenSelFixFontObject;

        #region Form Align Related Events
        
        ///   <summary>
        /// Form Align Horizontal
        ///   </summary>
        /// <summary>
        /// None of the align, place or flip events carry the shapes to act on. Handlers take the
        /// current selection from the host.
        /// </summary>
        public event ScreenFormAlignHorizontal _screenFormAlignHorizontal;

        ///   <summary>
        /// Form Align Vertical
        ///   </summary>
        public event ScreenFormAlignVertical _screenFormAlignVertical;

        ///   <summary>
        /// Form Align Horizontal with respect to first selected shape
        ///   </summary>
        /// <summary>
        /// The reference shape is not in the arguments, so a handler decides which shape counts as
        /// first.
        /// </summary>
        public event ScreenFormAlignHorizontalwrtShape _screenFormAlignHorizontalwrtShape;

        ///   <summary>
        /// Form Align Vertical with respect to first selected shape
        ///   </summary>
        public event ScreenFormAlignVerticalwrtShape _screenFormAlignVerticalwrtShape;

        ///   <summary>
        /// Form Place Horizontal
        ///   </summary>
        public event ScreenFormPlaceHorizontal _screenFormPlaceHorizontal;

        ///   <summary>
        /// Form Place Vertical
        ///   </summary>
        public event ScreenFormPlaceVertical _screenFormPlaceVertical;

        ///   <summary>
        /// Form Flip Horizontal
        ///   </summary>
        public event ScreenFormFlipHorizontal _screenFormFlipHorizontal;

        ///   <summary>
        /// Form Flip  Vertical
        ///   </summary>
        public event ScreenFormFlipVertical _screenFormFlipVertical;

        ///   <summary>
        /// Form Align Shapes Top
        ///   </summary>
        public event ScreenFormAlignTop _screenFormAlignTop;

        ///   <summary>
        /// Form Align Shapes Bottom
        ///   </summary>
        public event ScreenFormAlignBottom _screenFormAlignBottom;

        ///   <summary>
        /// Form Align Shapes Left
        ///   </summary>
        public event ScreenFormAlignLeft _screenFormAlignLeft;
       
        #endregion

        #endregion 

        
        #endregion
    }
}
