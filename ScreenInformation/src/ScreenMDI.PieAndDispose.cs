/*
 * Copies the values edited in a property grid onto a selected pie shape, and releases the form's
 * components on disposal. SetPieProperties reads an ArcProperties entry from _screenMDIObjects and
 * writes into the shape at the given index of _screenMDIObjectList, which it casts to Shape,
 * Rectangular and Pie. Both indexes must point at matching entries, or the casts throw. It applies
 * the name, corners and size, line and fill colours, then the color, flash and show/hide animation
 * settings, and finally the two pie angles.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ClassList;

namespace ScreenInformation
{
	public partial class ScreenMDI : System.Windows.Forms.Form
	{
/*---------------------------------------------------------------------*/

		#region Set Pie Properties function

		/*-------------------------------------------*/
		private void SetPieProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
		{
			// _size holds the size implied by the grid's corners. _secondAnglePt becomes the new
			// bottom-right corner when only the size was edited.
			System.Drawing.Size _size = new Size(0,0);
			System.Drawing.Point _secondAnglePt = new Point(0,0);

			// populate name value for the selected object
			((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name;

			// Local variables for current top-left & bottom-right coordinates
			System.Drawing.Point _topLeftPt = new Point(((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.X, ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.Y);
			// These copies are taken before either corner is overwritten below.
			System.Drawing.Point _bottomRightPt = new Point(((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.X, ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.Y);
	
			// local variable for new shape size
			_size.Width = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.X - ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
			// For example, TopLeft (10,20) and BottomRight (110,70) give a size of 100 by 50. The
			// size is a plain difference, so corners entered in reverse order give negative
			// values.
			_size.Height = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.Y - ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;

			//if Top Left / Bottom Right pt has Changed
			if((((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight != ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR) || (((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft != ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL))
			{
				((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size = _size;
				((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
				((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;
			}

			//if Size of the shape is Changed
			if(_size != ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size)
			{
				((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
				// This branch runs only when the corners were left alone but Size was edited. If a
				// corner moved, the block above has already set Size to _size, so this test fails.
				// The bottom-right corner is rebuilt from the top-left corner plus the new size.
				// For example, TopLeft (10,20) with Size 80 by 40 gives a new corner of (90,60).
				_secondAnglePt.X = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Width + ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
				// The result is written to both the shape and the grid, so the next call sees
				// matching corners and size and changes neither.
				_secondAnglePt.Y = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Height + ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;
				((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = _secondAnglePt;        
				((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight = _secondAnglePt;
			}


			//Common parameter Set Object Size
			((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size;
			((Shape)_screenMDIObjectList[pSelectedObjIndex]).SetLineColor(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).LineColorValue);
			((Shape)_screenMDIObjectList[pSelectedObjIndex]).SetFillColor(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FillColorValue);

			// Color property
			if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
			{
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ColorAnimation.CLineColor;
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ColorAnimation.CFillColor;
			}		
			else
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

			// Flash Animation Parameters setting
			if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
			{
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.BitTag;
			
				// A false BitTag selects register mode, which uses a low and high limit with a
				// within or outside choice. A true BitTag selects bit mode, which uses an on or
				// off choice. When flash is off, the else branch below still sets the speed, from
				// the grid's FlashSpeed through GetFlashSpd rather than GetFlashSpeed.
				if(!((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.BitTag)
				{
					((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.LowRange;
					((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.HighRange;

					// ShowWhen values index the display lists from one, so the list entry is read
					// at the enum value minus one. Any text other than the Within entry, including
					// an empty one, maps to Outside.
					if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte(ShowWhen.Within)-1)))
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = Convert.ToByte(ShowWhen.Within);
					else                                                                                 
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside= Convert.ToByte(ShowWhen.Outside);       
				}
				else
				{
					// Same one-based lookup against the bit list. Any text other than the On entry
					// maps to Off.
					if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte(ShowWhen.On)-1)))          
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = Convert.ToByte(ShowWhen.On);
					else                                                                                 
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = Convert.ToByte(ShowWhen.Off);			
				}
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.TagList);
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash.Speed);
			}		
			else
			{
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

				((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FlashSpeed);
			}
		
			// Show / Hide Animation Parameters setting
			if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
			{
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.BitTag;
			
				// Show/hide mirrors the flash logic: register mode when BitTag is false, bit mode
				// when it is true. No speed is set here, and when the feature is off only the flag
				// is cleared.
				if(!((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.BitTag)
				{
					((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.LowRange;
					((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.HighRange;

					// Index is ShowWhen.Within minus one in the show/hide register list. Any other
					// text yields Outside.
					if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ShowWhen.Within)-1)))
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = Convert.ToByte(ShowWhen.Within);                                                                            
					else                                                                                 
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = Convert.ToByte(ShowWhen.Outside);      
				}
				else
				{
					// Index is ShowWhen.On minus one in the show/hide bit list. Any other text
					// yields Off.
					if(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ShowWhen.On)-1)))          
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = Convert.ToByte(ShowWhen.On);
					else                                                                                 
						((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = Convert.ToByte(ShowWhen.Off);						
				}
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowHide.TagList);
			}
			else
				((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

			//
			// Pie Specific Property Set
			//
			if(Convert.ToInt32(((Pie)_screenMDIObjectList[pSelectedObjIndex]).Angle_1) != ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FirstAngle)
			{
				((Pie)_screenMDIObjectList[pSelectedObjIndex]).Angle_1 = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FirstAngle;
			}
			// Angles are compared after conversion to int, so a stored fractional angle that
			// rounds to the grid value is not overwritten. Angle_2 reads the sweep from the start and
			// is set as the end angle, so the grid's second angle is compared with start plus sweep.
			if(Convert.ToInt32(((Pie)_screenMDIObjectList[pSelectedObjIndex]).Angle_1 + ((Pie)_screenMDIObjectList[pSelectedObjIndex]).Angle_2) % 360 != ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).SecondAngle % 360)
			{
				((Pie)_screenMDIObjectList[pSelectedObjIndex]).Angle_2 = ((ArcProperties)_screenMDIObjects[pPropertyGridObjectIndex]).SecondAngle;
			}
		}
		#endregion
		/*---------------------------------------------------------------------*/
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when the call comes through Dispose(). Only then are the managed
			// components released here. From a finalizer, only the base class cleanup runs.
			if( disposing )
			{
				// components stays null when the form holds no container-managed components, so
				// the check avoids a null dereference.
				if (components != null) 
				{
					// Disposing the container also disposes every component it holds.
					components.Dispose();
				}
			}
			// Called in both cases so that Form releases its window handle and controls, whatever
			// the value of disposing.
			base.Dispose( disposing );
		}
	}
}
