/*
 * Defines an ellipse shape that can be drawn with GDI+ and saved to or loaded from a file stream.
 * Each constructor sets the corners, picks colours from the product colour table and fills in the
 * size and type fields of the embedded _shapeEV3Shape record. Draw orders the corners, fills and
 * outlines the ellipse, then copies the stored corners into that record. Write and Read both
 * handle the base data first and the brush data second, so the two must keep the same order. A
 * static counter gives each new instance a running number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClassList
{
	[Serializable]
	public class Ellipse : Rectangular
	{
		/// <summary>
		/// Running number given to this instance when it is built; ObjectCount returns it.
		/// </summary>
		private uint _ellipseObjectCount=0;
		/// <summary>
		/// Shared by every Ellipse and incremented in each constructor, so the first ellipse gets
		/// 1, the second 2, and so on.
		/// </summary>
		private static uint _ellipseObjectID=0;

		public Ellipse()
		{
			_shapeTempData = new byte[6];
			_shapeTL.X = 0;
			_shapeTL.Y = 0;
			_shapeBR.X = 10;
			_shapeBR.Y = 10;
			_shapeZLevel = 0;
			_shapeID=DrawingObjects.ELLIPSE;
			_shapeLineWidth = 1;
			// Index 0 selects one colour-table row, and that row is used for both the pattern
			// colour and the line colour. Convert.ToByte throws if the index is outside 0 to 255.
			byte ByteColor			= Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),0));
			_shapePatternColor		= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			_shapeLineColor			= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			// The same lookup with 26 selects the fill colour row.
			ByteColor				= Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),26));
			_shapeFillColor			= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			_rectangleFillPattern	= 0;//Solid
			// The -4+4 cancels, so the screen size is the record size plus the tag length. The
			// next line then overwrites _shapeObjectSize with a value 4 larger. For example, with
			// a record of 20 and a tag of 4, this gives 24 and 28. Either value above 255 makes
			// Convert.ToByte throw.
			_shapeEV3Shape._ScreenObjectSize = _shapeObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length-4+4);
			_shapeObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length+4);
			_shapeEV3Shape._ObjectType=Convert.ToByte(11);
			_ellipseObjectCount=++_ellipseObjectID;
			// Only this constructor sets default animation tags, and only when not on a factory
			// screen.
			if(!CommonConstants.blIsFactoryScreen)
			{
				this.ShowHideAnimationTagID=CommonConstants.DefaultRegTagId;
				this.FlashAnimationTagID=CommonConstants.DefaultRegTagId;
			}
		}

		/// <summary>
		/// The corners are stored as given, so height or width is negative if the end is left of or
		/// above the start; Draw recomputes both.
		/// </summary>
		public Ellipse(int startX, int startY, int endX, int endY)
		{
			_shapeTempData = new byte[6];
			_shapeTL.X		= startX;
			_shapeTL.Y		= startY;
			_shapeBR.X		= endX;
			_shapeBR.Y		= endY;
			_shapeHeight	= endY-startY;
			_shapeWidth		= endX-startX;
			_shapeZLevel	= 0;
			_shapeLineWidth = 1;	// line width = 1 by default
			_shapeID		= DrawingObjects.ELLIPSE;
			ShapeName		= CommonConstants.StrEllipse;
			byte ByteColor			= Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),0));
			_shapePatternColor		= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			_shapeLineColor			= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			ByteColor				= Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),26));
			_shapeFillColor			= Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ByteColor,0],CommonConstants.ProductDataInfo.ColorArray[ByteColor,1],CommonConstants.ProductDataInfo.ColorArray[ByteColor,2]);
			_rectangleFillPattern	= 0;//Solid
			_shapeEV3Shape._ScreenObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length-4+4);
			_shapeObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length+4);
			_shapeEV3Shape._ObjectType=Convert.ToByte(11);
			_ellipseObjectCount=++_ellipseObjectID;
		}

		/// <summary>
		/// Copies geometry, brush and colours from pE but resets the Z level to 0 and takes a new
		/// running number.
		/// </summary>
		public Ellipse(Ellipse pE)
		{
			_shapeTL.X			= pE._shapeTL.X;
			_shapeTL.Y			= pE._shapeTL.Y;
			_shapeBR.X			= pE._shapeBR.X;
			_shapeBR.Y			= pE._shapeBR.Y;
			_shapeZLevel		= 0;
			_shapeLineWidth		= pE._shapeLineWidth;
			_shapeID			= DrawingObjects.ELLIPSE;
			ShapeName			= CommonConstants.StrEllipse;
			_shapeEV3Shape		= pE._shapeEV3Shape;
			_shapeBrushType		= pE._shapeBrushType;
			_shapeBrushValue	= pE._shapeBrushValue;
			_shapeFillColor		= pE._shapeFillColor;
			_shapeLineColor		= pE._shapeLineColor;
			_shapeLineStyle		= pE._shapeLineStyle;
			_shapePatternColor	= pE._shapePatternColor;
			// Recomputes the colour indices from the copied colours so the record matches this
			// shape.
			_shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(_shapeFillColor);
			_shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(_shapeLineColor);
			_shapeEV3Shape._ScreenObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length-4+4);
			_shapeObjectSize = Convert.ToByte(System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape)+ShapeIndirectAddressTag.Length+4);
			_shapeEV3Shape._ObjectType=Convert.ToByte(11);
			_ellipseObjectCount=++_ellipseObjectID;
			// Animation settings are copied last, after all shape fields are set.
			SetAnimation(pE);
		}

		/// <summary>Writes the common data, then the colours and pattern (WriteBrush).</summary>
		public override void Write(System.IO.FileStream pfilestream)
		{
			base.Write(pfilestream);
			WriteBrush(pfilestream);
		}

		/// <summary>
		/// Reads in the same order Write uses: base data, then brush.
		/// </summary>
		public override void Read(System.IO.FileStream pfilestream)
		{
			base.Read(pfilestream);
			ReadBrush(pfilestream);
		}

		public override void Draw(Graphics pG)
		{
			Brush	fillBrush	= FillBrush();
			Pen		linePen		= new Pen(_shapeLineColor,(float)_shapeLineWidth);
			// Swaps the corners so the rectangle size is never negative; for example TL (50,40)
			// and BR (10,20) give a rect at (10,20) sized 40x20.
			int startX	= _shapeTL.X, startY = _shapeTL.Y, endX = _shapeBR.X, endY = _shapeBR.Y, tempVar;
			if (startX > endX)	{tempVar = startX; startX = endX; endX = tempVar;}
			if (startY > endY)	{tempVar = startY; startY = endY; endY = tempVar;}
			_shapeHeight	= endY-startY;
			_shapeWidth		= endX-startX;
			_shapeSize.Height = _shapeHeight;
			_shapeSize.Width = _shapeWidth;
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(startX,startY, _shapeWidth, _shapeHeight);
			#region To Change Shape's Fill/Pattern Color
			// Solid and Hatch both fill with whatever FillBrush returns.
			if(_shapeBrushType==BrushType.Solid)
				pG.FillEllipse(fillBrush,rect);
			else if(_shapeBrushType==BrushType.Hatch)
				pG.FillEllipse(fillBrush, rect);
			else if(_shapeBrushType==BrushType.Texture)
			{
				// Recolours gray pixels of the brush bitmap itself to the line colour, so the
				// change remains after Draw; the bitmap must be at least 8x8 or GetPixel throws.
				for(int i=0;i<8;i++)
				{
					for(int j=0;j<8;j++)
					{
						Color currColor	= new Color();
						currColor		= ((Bitmap)_shapeBrushValue).GetPixel(i,j);
						// Compares only red, green and blue, so a gray pixel with any alpha
						// matches.
						if(currColor.R==Color.Gray.R && currColor.G==Color.Gray.G && currColor.B==Color.Gray.B)
							((Bitmap)_shapeBrushValue).SetPixel(i,j,_shapeLineColor);
					}
				}
				pG.FillEllipse(new TextureBrush((Image)(Bitmap)_shapeBrushValue), rect);
			}
			#endregion

			// The outline is drawn after the fill so it stays on top.
			pG.DrawEllipse(linePen, rect);
			fillBrush.Dispose();
			linePen.Dispose();
			// The record gets the stored corners, not the swapped ones; Convert.ToInt16 throws for
			// values outside the short range.
			_shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X);
			_shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y);
			_shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X);
			_shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y);
		}
		public uint ObjectCount
		{
			get{return _ellipseObjectCount;}
		}
	}
}
