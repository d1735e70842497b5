/*
 * Builds the screen for setting one serial port's baud rate, parity, data bits and stop bits. It
 * adds a title, row labels, a grid of selectable buttons for each row, separator lines, a frame
 * around the baud buttons, register-driven text displays that show the current value, and Confirm,
 * System Setup Menu and port-switch buttons. AddSerialPara1OnScreen picks its layout from
 * piProductId, while piScreenNo (64915, 64916, 64923 or 64925) decides which port text and switch
 * button appear. Two layouts pass each object to SetPropertiesOf… helpers and number them through
 * the shared _objZLevel counter, leaving it advanced past the last object. The third creates every
 * shape itself, appends it to the shared _screenShapes list, places it from piProductId and the
 * global CommonConstants.ProductIdentifier, and draws it at once onto a memory graphics context
 * sized to the screen.
 */
using System;
using System.Drawing;
using System.Resources;

namespace ClassList
{
public partial class Screen
{

	//Adding title of parameter screen
	 public void AddSerialPara1OnScreen(int piProductId, int piScreenNo)
	{
		// Three layouts share this method. Products compatible with 4043 or 4070 go through the
		// SetPropertiesOf… helpers and take their z-level from _objZLevel. All other products get
		// shapes built by hand into _screenShapes with fixed z-levels, and _objZLevel is never
		// read or changed in that branch.
		if (CommonConstants.IsProductCompatibleWith4043(piProductId))
		{
			// In this layout, 64915 is port 1 while 64923 and 64925 are both port 2. The 4070
			// layout below uses 64916 for port 2 instead.
			if (piScreenNo == 64915) // serial comm port1-P65
				SetPropertiesOfTextObject4030(26, 0, 1, 57, 475, 20, 5, 4, "Serial Communication Parameters:Port 1", _objZLevel, false);
			else if (piScreenNo == 64923) // serial comm port2-P65 for 6V2
				SetPropertiesOfTextObject4030(26, 0, 1, 57, 475, 20, 5, 4, "Serial Communication Parameters:Port 2", _objZLevel, false);
			else if (piScreenNo == 64925)
				SetPropertiesOfTextObject4030(26, 0, 1, 57, 475, 20, 5, 4, "Serial Communication Parameters:Port 2", _objZLevel, false);

			// For a screen number not listed above, no title is added, but _objZLevel still
			// advances here. Every later object keeps the same level it would have had with a
			// title.
			_objZLevel++;
			//Adding Baudrate label
			SetPropertiesOfTextObject4030(241, 1, 1, 97, 126, 78, 6, 52, "Baud Rate", _objZLevel, false);

			// The "(bps)" label sits directly under "Baud Rate". Both start at x 6, with "Baud
			// Rate" at y 52–78 and "(bps)" at y 81–106. The first argument of each label
			// alternates by row between 241 and 48. The third layout assigns the same pair as
			// ShapeBgColor: 241 to the baud and data-bit rows, 48 to the parity and stop-bit rows.
			_objZLevel++;
			//Adding Baudrate (bps) label
			SetPropertiesOfTextObject4030(241, 1, 1, 97, 77, 106, 6, 81, "(bps)", _objZLevel, false);

			// Parity takes x 6–98 and y 131–157, level with its button row at y 131–155, and uses
			// the 48 row colour.
			_objZLevel++;
			//Adding Parity label
			SetPropertiesOfTextObject4030(48, 1, 1, 97, 98, 157, 6, 131, "Parity", _objZLevel, false);

			// Data bits, at x 6–98 and y 165–191, go back to 241, so the label colours alternate
			// down the four rows.
			_objZLevel++;
			//Adding Data Bits label
			SetPropertiesOfTextObject4030(241, 1, 1, 97, 98, 191, 6, 165, "D Bits", _objZLevel, false);

			// The stop-bit label spans y 201–228 and lines up with the stop-bit buttons at y
			// 201–224.
			_objZLevel++;
			//Adding Stop Bits label
			SetPropertiesOfTextObject4030(48, 1, 1, 97, 98, 228, 6, 201, "S Bit", _objZLevel, false);

			// The rectangle spans x 238–458 and y 29–121 and encloses all nine baud buttons, which
			// occupy x 246–450 and y 33–116. It is numbered after the labels and before the
			// buttons. It gets piProductId and piScreenNo, the same two values SetRectangleValues
			// receives in the third layout.
			_objZLevel++;
			//Adding Text Display Data
			SetPropertiesOfRectangleObject(458, 121, 238, 29, _objZLevel, piProductId, piScreenNo);

			// The three lines fall between button rows. Baud buttons end at y 116 and parity
			// starts at 131, so the line is at 127. Parity ends at 155 and data bits start at 166,
			// so the line is at 160. Data bits end at 189 and stop bits start at 201, so the line
			// is at 196.
			_objZLevel++;
			//Adding Lines
			SetPropertiesOfLineObject(479, 127, 0, 127, _objZLevel, piProductId);

			_objZLevel++;
			// Each separator runs the full width from x 479 to x 0, and both end points share one
			// y, so every line is horizontal. The 4070 layout draws its lines from x 800 to x 1.
			SetPropertiesOfLineObject(479, 160, 0, 160, _objZLevel, piProductId);

			_objZLevel++;
			SetPropertiesOfLineObject(479, 196, 0, 196, _objZLevel, piProductId);

			// Baud buttons are 58 wide and 23 tall. They sit in three columns starting at x 246,
			// 319 and 392 and in rows starting near y 34, 63 and 93. The grid fills down each
			// column, so 1200, 2400 and 4800 form the first column and 57600, 115200 and 187500
			// the last.
			_objZLevel++;
			//Adding Bit Buttons
			SetPropertiesOfBitButtonObject(241, 1, 2, 304, 57, 246, 34, "1200", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 304, 86, 246, 63, "2400", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 304, 116, 246, 93, "4800", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// 9600 starts the second column at x 319 and goes back to the top row, y 34–57.
			SetPropertiesOfBitButtonObject(241, 1, 2, 377, 57, 319, 34, "9600", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 377, 86, 319, 63, "19200", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 377, 115, 319, 92, "38400", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// 57600 starts the third column. Its rows run one pixel higher than the first
			// column's, for example y 33–56 against 34–57.
			SetPropertiesOfBitButtonObject(241, 1, 2, 450, 56, 392, 33, "57600", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 450, 85, 392, 62, "115200", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 450, 115, 392, 92, "187500", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// The parity row reuses the three baud columns at y 131–155. Its first argument is 48,
			// the parity row colour its label also uses.
			SetPropertiesOfBitButtonObject(48, 1, 2, 304, 155, 246, 132, "None", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(48, 1, 2, 377, 155, 319, 132, "Even", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(48, 1, 2, 450, 154, 392, 131, "Odd", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// Data-bit buttons use only the second and third columns, x 319–377 and x 392–450. The
			// first column stays empty on this row and on the stop-bit row, and the register
			// displays for those rows reach into it.
			SetPropertiesOfBitButtonObject(241, 1, 2, 377, 189, 319, 166, "DBit-7", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 450, 189, 392, 166, "DBit-8", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// Stop-bit buttons repeat the data-bit columns one row lower, at y 201–224, just under
			// the separator at y 196.
			SetPropertiesOfBitButtonObject(241, 1, 2, 377, 224, 319, 201, "SBit-1", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			SetPropertiesOfBitButtonObject(241, 1, 2, 450, 224, 392, 201, "SBit-2", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
			// System Setup Menu spans x 306–475 and y 231–267 along the bottom, to the right of
			// Confirm. Its first argument is 240, unlike the 101 that Confirm and the switch
			// button use.
			SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 306, 231, "System Setup Menu", _objZLevel, (byte)0, (byte)0, piProductId);

			_objZLevel++;
            // The switch button names the other port: screen 64915 offers "Serial Port 2", and the
            // port 2 screens offer "Serial Port 1". Any other screen number gets no switch button.
            if (piScreenNo == 64915)
                SetPropertiesOfBitButtonObject(101, 1, 2, 119, 267, 5, 231, "Serial Port 2", _objZLevel, (byte)0, (byte)0, piProductId);
            else if (piScreenNo == 64923) // for 6V2
                SetPropertiesOfBitButtonObject(101, 1, 2, 119, 267, 5, 231, "Serial Port 1", _objZLevel, (byte)0, (byte)0, piProductId);
            else if (piScreenNo == 64925)
                SetPropertiesOfBitButtonObject(101, 1, 2, 119, 267, 5, 231, "Serial Port 1", _objZLevel, (byte)0, (byte)0, piProductId);
            // Confirm shares the switch button's z-level, because _objZLevel is not advanced
            // between the two calls. The two do not overlap: the switch button covers x 5–119 and
            // Confirm covers x 149–263. Confirm is added for every screen number, including those
            // that get no switch button.
            SetPropertiesOfBitButtonObject(101, 1, 2, 263, 268, 149, 232, "Confirm", _objZLevel, (byte)0, (byte)0, piProductId);

			// The last argument of each register display equals the number of text pairs the third
			// layout builds for the same row: 10 for baud rate, 4 for parity, and 3 each for data
			// and stop bits. The baud display spans x 144–220 and y 71–91, between the baud label,
			// which ends at x 126, and the first button column at x 246.
			_objZLevel++;
			//Adding Register Text Display data
			SetPropertiesOfRegTextDisplayData(1, 241, 1, 220, 91, 144, 71, 10, _objZLevel);

			_objZLevel++;
			// The parity display, at x 144–196 and y 133–153, uses 48 like the rest of its row.
			SetPropertiesOfRegTextDisplayData(1, 48, 1, 196, 153, 144, 133, 4, _objZLevel);

			_objZLevel++;
			// The data-bit display reaches x 268, into the empty first button column, and spans y
			// 168–188.
			SetPropertiesOfRegTextDisplayData(1, 241, 1, 268, 188, 144, 168, 3, _objZLevel);

			_objZLevel++;
			// The stop-bit display has the same width as the data-bit display, at y 205–225, with
			// the 48 row colour.
			SetPropertiesOfRegTextDisplayData(1, 48, 1, 268, 225, 144, 205, 3, _objZLevel);

			// This leaves _objZLevel one past the last level used, ready for whatever the caller
			// adds next.
			_objZLevel++;
		}
		else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
		{
					// The 4070 title carries no port number, so the port is a separate text object
					// added next. The title takes the current _objZLevel without a prior
					// increment.
					SetPropertiesOfTextObject4030(26, 0, 2, 57, 784, 35, 4, 3, "Serial Communication Parameters:", _objZLevel, false);

			// The port label that follows spans x 6–150 and y 43–75, under the title, which spans
			// x 4–784 and y 3–35.
			_objZLevel++;
			// Only 64915 and 64916 get a port label here. Other screen numbers still advance
			// _objZLevel at the next step.
			if (piScreenNo == 64915)// serialCommport1
			    SetPropertiesOfTextObject4030(26, 0, 2, 57, 150, 75, 6, 43, "Port 1", _objZLevel, false);
			else if (piScreenNo == 64916)
			    SetPropertiesOfTextObject4030(26, 0, 2, 57, 150, 75, 6, 43, "Port 2", _objZLevel, false);
			// The baud label spans x 5–184 and y 127–160 and holds "Baud Rate(bps)" in one object.
			// It sits level with the middle baud row at y 125–160.
			_objZLevel++;

			// Adding baudrate label
			SetPropertiesOfTextObject4030(241, 1, 1, 97, 184, 160, 5, 127, "Baud Rate(bps)", _objZLevel, false);

			// Parity, at x 5–90 and y 231–263, is level with the parity buttons at y 229–265.
			_objZLevel++;
			// Adding parity label
			SetPropertiesOfTextObject4030(48, 1, 1, 97, 90, 263, 5, 231, "Parity", _objZLevel, false);

			// The data-bit label spans y 288–320, 57 pixels below the parity label, and the
			// stop-bit label follows another 57 pixels lower.
			_objZLevel++;
			// Adding data bits label
			SetPropertiesOfTextObject4030(241, 1, 1, 97, 91, 320, 5, 288, "D Bits", _objZLevel, false);

			// The stop-bit label, x 5–79 and y 345–378, lines up with the stop-bit buttons at y
			// 343–379.
			_objZLevel++;
			// Adding stop bits label
			SetPropertiesOfTextObject4030(48, 1, 1, 97, 79, 378, 5, 345, "S Bit", _objZLevel, false);


			// The rectangle spans x 440–765 and y 74–212 and encloses the baud buttons, which
			// cover x 452–753 and y 80–205.
			_objZLevel++;
			// The lines again sit between button rows. Baud ends at y 205 and parity starts at
			// 229, so the line is at 220. Parity ends at 265 and data bits start at 287, so the
			// line is at 276. Data bits end at 323 and stop bits start at 343, so the line is at
			// 332.
			SetPropertiesOfRectangleObject(765, 212, 440, 74, _objZLevel, piProductId, piScreenNo);

		    _objZLevel++;
		    SetPropertiesOfLineObject(800, 220, 1, 220, _objZLevel, piProductId);

		    _objZLevel++;
		    SetPropertiesOfLineObject(800, 276, 1, 276, _objZLevel, piProductId);

		    _objZLevel++;
		    SetPropertiesOfLineObject(800, 332, 1, 332, _objZLevel, piProductId);

		    _objZLevel++;
		    // The grid is 90 wide and 35 tall per button, in columns at x 452, 558 and 663, filled
		    // top to bottom: 1200, 2400, 4800, then 9600 and so on.
		    SetPropertiesOfBitButtonObject(241, 1, 2, 542, 115, 452, 80, "1200", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 542, 160, 452, 125, "2400", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 542, 205, 452, 170, "4800", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    // 9600 starts the second column at x 558 and goes back to the top row, y 80–115.
		    SetPropertiesOfBitButtonObject(241, 1, 2, 648, 115, 558, 80, "9600", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 648, 160, 558, 125, "19200", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 648, 205, 558, 170, "38400", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 753, 115, 663, 80, "57600", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 753, 160, 663, 125, "115200", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 753, 205, 663, 170, "187500", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    // Parity buttons reuse the three baud columns at y 229–265, below the separator at y
		    // 220.
		    SetPropertiesOfBitButtonObject(48, 1, 2, 542, 264, 452, 229, "None", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(48, 1, 2, 648, 265, 558, 230, "Even", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(48, 1, 2, 753, 264, 663, 229, "Odd", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    // Data-bit and stop-bit buttons use only the second and third columns, x 558–648 and x
		    // 663–753, so the first column, x 452–542, is empty on those rows.
		    SetPropertiesOfBitButtonObject(241, 1, 2, 648, 323, 558, 288, "DBit-7", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 753, 322, 663, 287, "DBit-8", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    // Stop-bit buttons sit at y 343–379, below the separator at y 332.
		    SetPropertiesOfBitButtonObject(241, 1, 2, 648, 379, 558, 344, "SBit-1", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    SetPropertiesOfBitButtonObject(241, 1, 2, 753, 378, 663, 343, "SBit-2", _objZLevel, (byte)0, (byte)0, piProductId);

		    // The baud display spans x 267–415 and y 125–161, level with the middle baud row. As
		    // in the 4043 layout, the final arguments 10, 4, 3 and 3 equal the pair counts of the
		    // third layout's displays.
		    _objZLevel++;
		    // These displays sit between the row labels on the left (x up to 184) and the buttons,
		    // which start at x 452.
		    SetPropertiesOfRegTextDisplayData(1, 241, 2, 415, 161, 267, 125, 10, _objZLevel);

		    _objZLevel++;
		    // The parity display spans x 315–415 and y 230–266.
		    SetPropertiesOfRegTextDisplayData(1, 48, 2, 415, 266, 315, 230, 4, _objZLevel);

		    // The data-bit and stop-bit displays start further left, at x 171, and span y 286–322
		    // and y 342–378.
		    _objZLevel++;
		    SetPropertiesOfRegTextDisplayData(1, 241, 2, 415, 322, 171, 286, 3, _objZLevel);

		    _objZLevel++;
		    SetPropertiesOfRegTextDisplayData(1, 48, 2, 415, 378, 171, 342, 3, _objZLevel);

		    _objZLevel++;
		    // System Setup Menu spans x 564–756 and y 413–472 at the bottom right.
		    SetPropertiesOfBitButtonObject(240, 1, 2, 756, 472, 564, 413, "System Setup Menu", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
            // Unlike in the 4043 layout, Confirm gets its own z-level here. It sits at x 313–487,
            // between the switch button at x 37–211 and System Setup Menu.
            SetPropertiesOfBitButtonObject(101, 1, 2, 487, 472, 313, 413, "Confirm", _objZLevel, (byte)0, (byte)0, piProductId);

		    _objZLevel++;
		    // As in the 4043 layout, each screen offers a button for the opposite port. Screen
		    // numbers other than 64915 and 64916 get none.
		    if (piScreenNo == 64915)//serialComm port1
                SetPropertiesOfBitButtonObject(101, 1, 2, 211, 472, 37, 413, "Serial Port 2", _objZLevel, (byte)0, (byte)0, piProductId);
		    else if (piScreenNo == 64916)// serilCommPort2
                SetPropertiesOfBitButtonObject(101, 1, 2, 211, 472, 37, 413, "Serial Port 1", _objZLevel, (byte)0, (byte)0, piProductId);
		    // Leaves _objZLevel one past the last level used.
		    _objZLevel++;
		}
		else
		{
			// Each table rises in steps of 17 in display order. The n-th baud rate is 17 × n, so
			// 9600, the fourth, is 68, and 187500, the ninth, is 153. Parity, data bits and stop
			// bits restart at 17.
			const uint POS_BAUDRATE_1200 = 17;
			const uint POS_BAUDRATE_2400 = 34;
			const uint POS_BAUDRATE_4800 = 51;
			const uint POS_BAUDRATE_9600 = 68;
			const uint POS_BAUDRATE_19200 = 85;
			const uint POS_BAUDRATE_38400 = 102;
			const uint POS_BAUDRATE_57600 = 119;
			const uint POS_BAUDRATE_115200 = 136;
			const uint POS_BAUDRATE_187500 = 153;
			// 63 falls outside the steps of 17 and is shared by all four tables. It is always the
			// last entry, paired with the "?" text.
			const uint POS_BAUDRATE_NONE = 63;

			// Parity follows the same steps as the baud table: None 17, Even 34, Odd 51, then the
			// shared 63.
			const uint POS_PARITY_NONE = 17;
			const uint POS_PARITY_EVEN = 34;
			const uint POS_PARITY_ODD = 51;
			const uint POS_PARITY_NO_CHANGE = 63;

			// Data bits 7 and 8 take 17 and 34.
			const uint POS_DBITS_7 = 17;
			const uint POS_DBITS_8 = 34;
			const uint POS_DBITS_NO_CHANGE = 63;

			// Stop bits 1 and 2 take 17 and 34. Within one table the values must stay distinct.
			// Each value becomes both the low and the high limit of one text, so two equal values
			// would give two texts the same register value.
			const uint POS_STOPPBITS_1 = 17;
			const uint POS_STOPPBITS_2 = 34;
			const uint POS_STOPPBITS_NO_CHANGE = 63;

			// Array order must match objRegData1.Text order one-to-one, because the loop pairs
			// them by index. Reordering either side changes which label a register value shows. An
			// array shorter than Text throws IndexOutOfRangeException in the loop.
			uint[] baudRatePositions = { POS_BAUDRATE_1200, POS_BAUDRATE_2400, POS_BAUDRATE_4800, POS_BAUDRATE_9600, POS_BAUDRATE_19200,
			                             POS_BAUDRATE_38400, POS_BAUDRATE_57600, POS_BAUDRATE_115200, POS_BAUDRATE_187500, POS_BAUDRATE_NONE };
			// Four entries, one for each text of the parity display.
			uint[] parityPositions = { POS_PARITY_NONE, POS_PARITY_EVEN, POS_PARITY_ODD, POS_PARITY_NO_CHANGE };
			// Three entries each for data bits and stop bits, one for each of their three texts.
			uint[] dataBitsPositions = { POS_DBITS_7, POS_DBITS_8, POS_DBITS_NO_CHANGE };
			uint[] stopBitsPositions = { POS_STOPPBITS_1, POS_STOPPBITS_2, POS_STOPPBITS_NO_CHANGE };

			// The memory graphics context covers the screen bounds held in Prizm3ScreenStructure.
			// Every Draw call in this branch paints onto it, and it is disposed only after the
			// last register display is drawn.
			System.Drawing.Graphics objDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, 
                                                                           Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
			// In this branch, z-levels are fixed numbers rising in drawing order, from 1 for the
			// title to 31 for the stop-bit display.
			TextObject objTextObject = null;
			//Adding text object "Serial Communication Parameters:Port 1":P-65
			objTextObject = new TextObject();
			// Each shape is added to _screenShapes before it is configured. TextObject is a
			// reference type, so the entry read back through _screenShapes[Count - 1] is this same
			// object. The cast and every later setter therefore act on the stored shape.
			_screenShapes.Add(objTextObject);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
			// Titles get border 0, and the row labels further down use border 1. Font 3 is the
			// starting value, and the 1230 title switches it to 2 on the 4070 and 4121 geometries.
			objTextObject.ShowHideAnimation = false;
			objTextObject.ShapeBorder = 0;
			objTextObject.ShapeFont = 3;

			// The title differs by product group. 5712 and 5710 split it into "Serial
			// Communication" plus a second "Parameters:Port N" text. 3503, 5708, 5706 and 3801 put
			// the port in the title. 1230, 1250 and 1240 show a title without the port.
			if (piProductId == 5712 || piProductId == 5710)
			{
				// The first half of the split title spans x 34–202 and y 7–31. Its text is set
				// whatever the screen number, which the other product groups do not do.
				objTextObject.SetBottomRight(202, 31);
				objTextObject.SetTopLeft(34, 7);

				objTextObject.TextObjectText = "Serial Communication";
				objTextObject.SetColorOfText("Serial Communication");

				// 5712 gets background 26 together with SetColorOfText. 5710 gets background 15
				// and no SetColorOfText call.
				if (piProductId == 5712)
				{
					objTextObject.ShapeBgColor = 26;
				}
				else if (piProductId == 5710)
				{
					objTextObject.ShapeBgColor = 15;
				}
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
				// The 3503 group title spans x 4–316 and y 3–27, the same box as the small 1230
				// and 1250 titles.
				objTextObject.SetBottomRight(316, 27);
				objTextObject.SetTopLeft(4, 3);
				// In this block piProductId is 3503, 5708, 5706 or 3801. The inner tests give 3503
				// and 5708 SetColorOfText and background 26, and give 5706 and 3801 background 15
				// only. A screen number other than 64915 or 64916 leaves the title's text unset.
				if (piScreenNo == 64915)
				{   
					if (piProductId == 3503 || piProductId == 5708 || piProductId == 1230)
					{
						objTextObject.TextObjectText = "Serial Communication Parameters:Port 1";
						objTextObject.SetColorOfText("Serial Communication Parameters:Port 1");
						objTextObject.ShapeBgColor = 26;
					}
					else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
					{
						objTextObject.TextObjectText = "Serial Communication Parameters:Port 1";
						objTextObject.ShapeBgColor = 15;
					}
				}
				else if (piScreenNo == 64916)
				{       
					if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
					{
						objTextObject.TextObjectText = "Serial Communication Parameters:Port 2";
						objTextObject.SetColorOfText("Serial Communication Parameters:Port 2");
						objTextObject.ShapeBgColor = 26;
					}
					else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
					{
						objTextObject.TextObjectText = "Serial Communication Parameters:Port 2";
						objTextObject.ShapeBgColor = 15;
					}
				}
			}
			else if (piProductId == 1230)                               //added for 6V0
			{
				// These checks test the global CommonConstants.ProductIdentifier, not piProductId.
				// The same piProductId 1230 therefore gets different coordinates and fonts
				// depending on the product currently selected.
				if (CommonConstants.ProductIdentifier == 1243) //FOR 6V2
				{
					// For ProductIdentifier 1243 the title moves right to x 102–414 and keeps the
					// small height, y 3–27.
					objTextObject.SetBottomRight(414, 27);
					objTextObject.SetTopLeft(102, 3);
				}
				else
				{
					// piProductId already failed the 4070 test at the top of the method. This test
					// can still pass because it looks at ProductIdentifier, and when it does, the
					// large coordinates and font 2 apply.
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
					{
						objTextObject.SetBottomRight(793, 43);
						objTextObject.SetTopLeft(19, 11);
						objTextObject.ShapeFont = 2;
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
					{
						// The 4121 box, x 15–784 and y 12–48, is a little taller than the 4070 box
						// at y 11–43.
						objTextObject.SetBottomRight(784, 48);
						objTextObject.SetTopLeft(15, 12);
						objTextObject.ShapeFont = 2;
					}
					else
					{
						// Any other ProductIdentifier uses the same small box as the 3503 group, x
						// 4–316 and y 3–27.
						objTextObject.SetBottomRight(316, 27);
						objTextObject.SetTopLeft(4, 3);
					}
				}

				// The title text is set only for these four screen numbers. For any other screen
				// the object is still added, sized and drawn, but nothing here assigns its text.
				if (piScreenNo == 64915 || piScreenNo == 64916 || piScreenNo == 64923 || piScreenNo == 64925)
				{
					// For 1230 the title ends at the colon. The port number comes from a separate
					// text object added after this title is drawn.
					objTextObject.TextObjectText = "Serial Communication Parameters:";
					objTextObject.SetColorOfText("Serial Communication Parameters:");
					objTextObject.ShapeBgColor = 26;
				}
			}
			else if (piProductId == 1250)
			{
				// 1250 always uses the small box, with no ProductIdentifier check.
				objTextObject.SetBottomRight(316, 27);
				objTextObject.SetTopLeft(4, 3);
				// 1250 and 1240 set the title only for 64915 and 64916, not for 64923 or 64925 as
				// 1230 does.
				if (piScreenNo == 64916 || piScreenNo == 64915)
				{
					objTextObject.TextObjectText = "Serial Communication Parameters:";
					objTextObject.SetColorOfText("Serial Communication Parameters:");
					objTextObject.ShapeBgColor = 26;
				}
			}
			else if (piProductId == 1240)                               //Added for 6V0
			{
				// 1240 puts the title at x 10–89 and y 242–264. Every other product's title starts
				// between y 3 and y 12.
				objTextObject.SetBottomRight(89, 264);
				objTextObject.SetTopLeft(10, 242);

				if (piScreenNo == 64916 || piScreenNo == 64915)
				{
					objTextObject.TextObjectText = "Serial Communication Parameters:";
					objTextObject.SetColorOfText("Serial Communication Parameters:");
					objTextObject.ShapeBgColor = 26;
				}
			}

			// The title's shape and z-level are set after the product-specific block so that every
			// product path ends with the same values.
			objTextObject.SetTotalSize();

			// The ID already set through the list cast is set again on the object itself. Both
			// assignments write the same member of the same shape.
			objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

			objTextObject._shapeZLevel = 1;
			// Each shape in this branch is drawn as soon as its z-level is set, so shapes reach
			// objDC in the order they are created.
			objTextObject.Draw(objDC);

			//Added on 02-Oct-2008 for java 550x601P22
			TextObject objPortNoTextObject;
			// Products 1230 and 1250 need this separate port text because their title above leaves
			// out the port number. Other products add nothing here.
			if (piProductId == 1230)                            //Added for 6V0
			{
				// 1230 adds the port text on all four port screens, the same screens on which its
				// title text is set above.
				if (piScreenNo == 64915 || piScreenNo == 64916
					|| piScreenNo == 64923 || piScreenNo == 64925)
				{
					objPortNoTextObject = new TextObject();
					_screenShapes.Add(objPortNoTextObject);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
					objPortNoTextObject.ShowHideAnimation = false;
					objPortNoTextObject.ShapeBorder = 0;
					objPortNoTextObject.ShapeFont = 3;
					
					// The 1243 check again reads the global ProductIdentifier. Its port text sits
					// at x 102, under the title that starts at x 102 for the same product.
					if (CommonConstants.ProductIdentifier == 1243) //FOR 6V2
					{
						// The 1243 port text spans x 102–166 and y 21–45.
						objPortNoTextObject.SetBottomRight(166, 45);
						objPortNoTextObject.SetTopLeft(102, 21);
					}
					else
					{
						if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
						{
							// On 4070 geometry the port text spans x 24–171 and y 59–94 with font
							// 2, below the title, which ends at y 43.
							objPortNoTextObject.SetBottomRight(171, 94);
							objPortNoTextObject.SetTopLeft(24, 59);
							objPortNoTextObject.ShapeFont = 2;
						}
						else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
						{
							// On 4121 geometry it spans x 14–164 and y 57–91, below the title,
							// which ends at y 48.
							objPortNoTextObject.SetBottomRight(164, 91);
							objPortNoTextObject.SetTopLeft(14, 57);
							objPortNoTextObject.ShapeFont = 2;
						}
						else
						{
							// Otherwise it takes x 5–69 and y 21–45 at the left edge.
							objPortNoTextObject.SetBottomRight(69, 45);
							objPortNoTextObject.SetTopLeft(5, 21);
						}
					}

					// 64923 and 64925 share the "Port 2" text with 64916, matching the 4043 layout
					// where those screens are port 2.
					if (piScreenNo == 64915)
					{
						objPortNoTextObject.TextObjectText = "Port 1";
						objPortNoTextObject.SetColorOfText("Port 1");
						objPortNoTextObject.ShapeBgColor = 26; //To show white back ground
					}
					else if (piScreenNo == 64916 || piScreenNo == 64923 || piScreenNo == 64925)
					{
                        // All three branches here set the same "Port 2" text, make the same
                        // SetColorOfText call and set background 26, so the result does not depend
                        // on which one runs.
                        if (piProductId == 1250)
                        {
                            objPortNoTextObject.TextObjectText = "Port 2";
                            objPortNoTextObject.SetColorOfText("Port 2");
                            objPortNoTextObject.ShapeBgColor = 26;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier)
                            || CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
						    objPortNoTextObject.TextObjectText = "Port 2";
						    objPortNoTextObject.SetColorOfText("Port 2");
						    objPortNoTextObject.ShapeBgColor = 26; //To show white back ground
						}
                        else
						{
							objPortNoTextObject.TextObjectText = "Port 2";
							objPortNoTextObject.SetColorOfText("Port 2");
							objPortNoTextObject.ShapeBgColor = 26; //To show white back ground
						}
					}

					// SetTotalSize runs once the text and box are set. The port text then shares
					// z-level 1 with the title.
					objPortNoTextObject.SetTotalSize();
			
					objPortNoTextObject._shapeID = DrawingObjects.TEXTOBJECT;

					objPortNoTextObject._shapeZLevel = 1;
					objPortNoTextObject.Draw(objDC);
				}
			}
            else if(piProductId == 1250)
            {
                // 1250 adds a port text only on 64915 and 64916. It always uses the small box, x
                // 5–69 and y 21–45, with no ProductIdentifier check.
                if (piScreenNo == 64916|| piScreenNo == 64915)
                {
                    objPortNoTextObject = new TextObject();
                    _screenShapes.Add(objPortNoTextObject);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    objPortNoTextObject.ShowHideAnimation = false;
                    objPortNoTextObject.ShapeBorder = 0;
                    objPortNoTextObject.ShapeFont = 3;

                    objPortNoTextObject.SetBottomRight(69, 45);
                    objPortNoTextObject.SetTopLeft(5, 21);

                    if (piScreenNo == 64915)
                    {
                        objPortNoTextObject.TextObjectText = "Port 1";
                        objPortNoTextObject.SetColorOfText("Port 1");
                        objPortNoTextObject.ShapeBgColor = 26; //To show white back ground
                    }
                    else if (piScreenNo == 64916)
                    {
                        objPortNoTextObject.TextObjectText = "Port 2";
                        objPortNoTextObject.SetColorOfText("Port 2");
                        objPortNoTextObject.ShapeBgColor = 26; //To show white back ground
                    }

                    objPortNoTextObject.SetTotalSize();

                    objPortNoTextObject._shapeID = DrawingObjects.TEXTOBJECT;

                    objPortNoTextObject._shapeZLevel = 1;
                    objPortNoTextObject.Draw(objDC);
                    
                }
            }
			// Added on 02-Oct-2008 for java 550x601P22
			if (piProductId == 5712 || piProductId == 5710)
			{
				//Text added for baudrate screen p-272
				TextObject txtParameterPortNo;
				// This text completes the split 5712/5710 title, which reads "Serial
				// Communication" with "Parameters:Port N" below it. It is drawn at z-level 2,
				// above the title at 1. For screens other than 64915 and 64916, it is added with
				// no text set.
				txtParameterPortNo = new TextObject();
				_screenShapes.Add(txtParameterPortNo);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
				txtParameterPortNo.ShowHideAnimation = false;
				txtParameterPortNo.ShapeBorder = 0;
				txtParameterPortNo.ShapeFont = 3;
				// The continuation spans x 33–201 and y 23–47. It starts one pixel left of the
				// first half at x 34–202, so the two lines align at the left.
				txtParameterPortNo.SetBottomRight(201, 47);
				txtParameterPortNo.SetTopLeft(33, 23);
				txtParameterPortNo.SetTotalSize();
				txtParameterPortNo._shapeID = DrawingObjects.TEXTOBJECT;

				// 5712 gets SetColorOfText with background 26. 5710 gets only background 15, the
				// same treatment every shape in this branch gives 5706, 3801 and 5710.
				if (piScreenNo == 64915)
				{
					txtParameterPortNo.TextObjectText = "Parameters:Port 1";
					if (piProductId == 5712)
					{
						txtParameterPortNo.SetColorOfText("Parameters:Port 1");
						txtParameterPortNo.ShapeBgColor = 26; //To show white back ground
					}
					else if (piProductId == 5710)
					{
						txtParameterPortNo.ShapeBgColor = 15;
					}
				}
				else if (piScreenNo == 64916)
				{
					txtParameterPortNo.TextObjectText = "Parameters:Port 2";
					if (piProductId == 5712)
					{
						txtParameterPortNo.SetColorOfText("Parameters:Port 2");
						txtParameterPortNo.ShapeBgColor = 26; //To show white back ground
					}
					else if (piProductId == 5710)
					{
						txtParameterPortNo.ShapeBgColor = 15;
					}
				}
				txtParameterPortNo._shapeZLevel = 2;
				txtParameterPortNo.Draw(objDC);
				//End for baudrate screen P-272
			}
			// End Added on 02-Oct-2008

			//Adding Bit Button "Serial Port 2" for Serial comm Port1 screen
			if ((piProductId == 5708 || piProductId == 5706 || piProductId == 5710 || piProductId == 5712 || piProductId == 1250)
                && piScreenNo == 64915)
			{
					// This block and the next differ only in the screen number tested and the
					// caption: 64915 gets "Serial Port 2" and 64916 gets "Serial Port 1". 3503,
					// 3801 and 1230 are not in either product list, so for them only the third
					// case can add a switch button.
					BitWizard objBitWizard = new BitWizard();
					_screenShapes.Add(objBitWizard);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
					objBitWizard.SetDefaultProperties();
					objBitWizard.LanguageIndex = 0;
					objBitWizard.OnTextBorderStyle = RectBorderStyle.Raised;
					objBitWizard._shapeID = DrawingObjects.BITBUTTON;
					objBitWizard.ButtonStyle = 2;
					objBitWizard.SetTextColor(Color.Black);
					
					// For 5712 and 5710 the button sits at x 4–79, y 257–279. The Confirm button
					// for those products is placed at x 164 so the two do not overlap.
					if (piProductId == 5712 || piProductId == 5710)
					{
						objBitWizard.SetBottomRight(79, 279);
						objBitWizard.SetTopLeft(4, 257);
					}
					else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250)
					{
						// For 5708, 5706 and 1250 the switch button covers x 5–84 and y 212–236 at
						// the bottom left.
						objBitWizard.SetBottomRight(84, 236);
						objBitWizard.SetTopLeft(5, 212);
					}

					// SetBitButtonValues takes the caption and piProductId after the box is set.
					// The button is drawn at z-level 2, above the title at 1.
					objBitWizard.SetBitButtonValues("Serial Port 2", piProductId);
					objBitWizard._shapeZLevel = 2;
					objBitWizard.Draw(objDC);
			}
			//Adding Bit Button "Serial Port 1" for Serial comm Port2 screen
			else if ((piProductId == 5708 || piProductId == 5706 || piProductId == 5710 || piProductId == 5712 || piProductId == 1250)
                && piScreenNo == 64916)
			{
					BitWizard objBitWizard = new BitWizard();
					_screenShapes.Add(objBitWizard);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
					objBitWizard.LanguageIndex = 0;
					objBitWizard.SetDefaultProperties();
					objBitWizard.OnTextBorderStyle = RectBorderStyle.Raised;
					objBitWizard._shapeID = DrawingObjects.BITBUTTON;
					objBitWizard.ButtonStyle = 2;
					objBitWizard.SetTextColor(Color.Black);

					if (piProductId == 5712 || piProductId == 5710)
					{
						objBitWizard.SetBottomRight(79, 279);
						objBitWizard.SetTopLeft(4, 257);
					}
					else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250)
					{
						objBitWizard.SetBottomRight(84, 236);
						objBitWizard.SetTopLeft(5, 212);
					}

					objBitWizard.SetBitButtonValues("Serial Port 1", piProductId);
					objBitWizard._shapeZLevel = 2;
					objBitWizard.Draw(objDC);
			}
			else if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier)
                    || CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier)) 
			{
				// This case runs for any product and screen number the two blocks above do not
				// match, and its test reads only the global ProductIdentifier. If
				// ProductIdentifier is compatible with neither 4070 nor 4121, no switch button is
				// added.
				BitWizard objBitWizard = new BitWizard();
				_screenShapes.Add(objBitWizard);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
				objBitWizard.SetDefaultProperties();
				objBitWizard.LanguageIndex = 0;
				objBitWizard.OnTextBorderStyle = RectBorderStyle.Raised;
				objBitWizard._shapeID = DrawingObjects.BITBUTTON;

				objBitWizard.ButtonStyle = 2;
				objBitWizard.SetTextColor(Color.Black);

				// The 4121 button is taller and lower (y 529–593) than the 4070 one (y 408–472),
				// matching the larger 4121 coordinates used throughout.
				if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
				{
					// The 4070 button spans x 11–175 and y 408–472.
					objBitWizard.SetBottomRight(175, 472);
					objBitWizard.SetTopLeft(11, 408);
				}
				else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
				{
					objBitWizard.SetBottomRight(231, 593);
					objBitWizard.SetTopLeft(11, 529);
				}

				// 64916, 64923 and 64925 all get "Serial Port 1". For any other screen number
				// SetBitButtonValues is never called, and the button is drawn with only the
				// settings made above.
				if (piScreenNo == 64915)
				{
					objBitWizard.SetBitButtonValues("Serial Port 2", piProductId);
				}
				else if (piScreenNo == 64916 || piScreenNo == 64923)
				{
					objBitWizard.SetBitButtonValues("Serial Port 1", piProductId);
				}
				else if (piScreenNo == 64925)
				{
					objBitWizard.SetBitButtonValues("Serial Port 1", piProductId);
				}
				objBitWizard._shapeZLevel = 2;
				objBitWizard.Draw(objDC);
			}

			//Adding Button "Baud Rate" 
			objTextObject = new TextObject();
			_screenShapes.Add(objTextObject);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
			objTextObject.ShowHideAnimation = false;
			// Row labels use border 1, unlike the borderless title.
			objTextObject.ShapeBorder = 1;
			objTextObject.ShapeFont = 3;
		
			// 5712 and 5710 show "Baud Rate" and add "(bps)" as a separate object below. All
			// others show "Baud Rate(bps)" in one object.
			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 put "Baud Rate" at x 3–83 and y 57–81, level with their top baud
				// row at y 61–84.
				objTextObject.SetBottomRight(83, 81);
				objTextObject.SetTopLeft(3, 57);
				objTextObject.TextObjectText = "Baud Rate";
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
					// The 3503 group label spans x 5–125 and y 30–54, level with the top button
					// row at y 31–54.
					objTextObject.SetBottomRight(125, 54);
					objTextObject.SetTopLeft(5, 30);
					objTextObject.TextObjectText = "Baud Rate(bps)";
			}
			else if (piProductId == 1250 || piProductId == 1230)
			{
                // On 4070 geometry the label spans x 141–333 and y 106–150 with font 1. On 4121 it
                // spans x 55–284 and y 147–217 with font 2. Otherwise it takes x 4–135 and y
                // 52–76.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(333, 150);
                    objTextObject.SetTopLeft(141, 106);
                    objTextObject.TextObjectText = "Baud Rate(bps)";
                    objTextObject.ShapeFont = 1;
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(284, 217);
                    objTextObject.SetTopLeft(55, 147);
                    objTextObject.TextObjectText = "Baud Rate(bps)";
                    objTextObject.ShapeFont = 2;
                }
                else
                {
                    objTextObject.SetBottomRight(135, 76);
                    objTextObject.SetTopLeft(4, 52);
                    objTextObject.TextObjectText = "Baud Rate(bps)";
                }
			}

			// SetTotalSize runs once the text and box are settled for every product group.
			objTextObject.SetTotalSize();
			objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

			// The SetColorOfText argument repeats the text each product group shows. Keep it in
			// step with TextObjectText when a label changes: "Baud Rate(bps)" here, "Baud Rate"
			// for 5712.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
			{
				// Background 241 here and 48 on the parity label give the rows alternating
				// colours. The register displays and labels of each row repeat the same value.
				objTextObject.SetColorOfText("Baud Rate(bps)");
				objTextObject.ShapeBgColor = 241;
			}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				// 5706, 3801 and 5710 get only background 15, with no SetColorOfText call.
				objTextObject.ShapeBgColor = 15;
			}
			else if (piProductId == 5712)
			{
				objTextObject.SetColorOfText("Baud Rate");
				objTextObject.ShapeBgColor = 241;
			}

			// The "(bps)" text added next for 5712 and 5710 also takes z-level 3.
			objTextObject._shapeZLevel = 3;
			objTextObject.Draw(objDC);

			//Adding "(bps)" text on Baud Rate
			if (piProductId == 5712 || piProductId == 5710)
			{
				objTextObject = new TextObject();
				_screenShapes.Add(objTextObject);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
				objTextObject.ShowHideAnimation = false;
				objTextObject.ShapeBorder = 1;
				objTextObject.ShapeFont = 3;
				// It spans x 3–51 and y 84–108, directly under the "Baud Rate" label at y 57–81.
				objTextObject.SetBottomRight(51, 108);
				objTextObject.SetTopLeft(3, 84);
				objTextObject.TextObjectText = "(bps)";
				objTextObject.SetColorOfText("(bps)");
				objTextObject.SetTotalSize();
				objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

				// 5712 keeps the baud row colour 241, and 5710 uses 15 as it does elsewhere.
				if (piProductId == 5712)
				{
					objTextObject.ShapeBgColor = 241;
				}
				else if (piProductId == 5710)
				{
					objTextObject.ShapeBgColor = 15;
				}

				objTextObject._shapeZLevel = 3;
				objTextObject.Draw(objDC);
			}

			//Adding "Parity" label
			objTextObject = new TextObject();
			_screenShapes.Add(objTextObject);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
			objTextObject.ShowHideAnimation = false;
			objTextObject.ShapeBorder = 1;
			objTextObject.ShapeFont = 3;

			// Label heights in each product group step by one row height. For 3503-family products
			// the parity, D Bits and S Bit labels start at y 120, 152 and 184, 32 apart.
			if (piProductId == 5712 || piProductId == 5710)
			{
				// The 5712 and 5710 labels also step by 32: parity starts at y 151, data bits at
				// 183 and stop bits at 215.
				objTextObject.SetBottomRight(60, 175);
				objTextObject.SetTopLeft(4, 151);
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
					objTextObject.SetBottomRight(61, 144);
					objTextObject.SetTopLeft(5, 120);
			}
			else if (piProductId == 1250 || piProductId == 1230)
			{
                // On 4070 geometry the parity label spans x 119–222 and y 243–283. On 4121 it
                // spans x 47–209 and y 308–350.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(222, 283);
                    objTextObject.SetTopLeft(119, 243);
                    objTextObject.ShapeFont = 1;
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(209, 350);
                    objTextObject.SetTopLeft(47, 308);
                    objTextObject.ShapeFont = 2;
                }
                else
                {
                    // The default parity box, x 5–67, is six pixels wider than the 3503 group box
                    // at x 5–61.
                    objTextObject.SetBottomRight(67, 144);
                    objTextObject.SetTopLeft(5, 120);
                }
			}

			objTextObject.SetTotalSize();
			objTextObject.TextObjectText = "Parity";
			objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

			// 5706, 3801 and 5710 never get SetColorOfText in this branch, only background 15. The
			// other listed products get the colour call plus the row colour.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objTextObject.SetColorOfText("Parity");
				objTextObject.ShapeBgColor = 48;
			}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objTextObject.ShapeBgColor = 15;
			}

			// Labels take z-levels 3 to 6 in row order: baud rate, parity, data bits, stop bits.
			objTextObject._shapeZLevel = 4;
			objTextObject.Draw(objDC);

			//Adding "D Bits" label
			objTextObject = new TextObject();
			_screenShapes.Add(objTextObject);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
			objTextObject.ShowHideAnimation = false;
			objTextObject.ShapeBorder = 1;
			objTextObject.ShapeFont = 3;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objTextObject.SetBottomRight(60, 207);
				objTextObject.SetTopLeft(4, 183);
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
				objTextObject.SetBottomRight(61, 176);
				objTextObject.SetTopLeft(5, 152);
			}
			else if (piProductId == 1250 || piProductId == 1230)
			{
                // On 4070 geometry the data-bit label spans y 293–337, and on 4121 y 386–426. In
                // each case it sits below the parity label of the same geometry.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(219, 337);
                    objTextObject.SetTopLeft(119, 293);
                    objTextObject.ShapeFont = 1;
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(211, 426);
                    objTextObject.SetTopLeft(46, 386);
                    objTextObject.ShapeFont = 2;
                }
                else
                {
                    objTextObject.SetBottomRight(66, 176);
                    objTextObject.SetTopLeft(5, 152);
                }
			}

			objTextObject.SetTotalSize();
			objTextObject.TextObjectText = "D Bits";
			objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objTextObject.SetColorOfText("D Bits");
				objTextObject.ShapeBgColor = 241;
			}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objTextObject.ShapeBgColor = 15;
			}

			objTextObject._shapeZLevel = 5;
			objTextObject.Draw(objDC);

			//Adding "S Bit" label
			objTextObject = new TextObject();
			_screenShapes.Add(objTextObject);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
			objTextObject.ShowHideAnimation = false;
			objTextObject.ShapeBorder = 1;
			objTextObject.ShapeFont = 3;

			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 put the stop-bit label at x 4–52 and y 215–239.
				objTextObject.SetBottomRight(52, 239);
				objTextObject.SetTopLeft(4, 215);
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
				objTextObject.SetBottomRight(55, 208);
				objTextObject.SetTopLeft(5, 184);
			}
			else if (piProductId == 1250 || piProductId == 1230)
			{
                // On 4070 geometry it spans y 356–396, and on 4121 y 470–508.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(198, 396);
                    objTextObject.SetTopLeft(120, 356);
                    objTextObject.ShapeFont = 1;
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objTextObject.SetBottomRight(212, 508);
                    objTextObject.SetTopLeft(46, 470);
                    objTextObject.ShapeFont = 2;
                }
                else
                {
                    objTextObject.SetBottomRight(66, 209);
                    objTextObject.SetTopLeft(5, 185);
                }
			}

			objTextObject.SetTotalSize();
			objTextObject.TextObjectText = "S Bit";
			objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objTextObject.SetColorOfText("S Bit");
				objTextObject.ShapeBgColor = 48;
			}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objTextObject.ShapeBgColor = 15;
			}

			objTextObject._shapeZLevel = 6;
			objTextObject.Draw(objDC);
			
			//Adding Rectangle on Baud Rate Screen
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				// 5706, 3801 and 5710 get no rectangle. For the others it encloses the nine baud
				// buttons. On 5712 it spans x 84–236 and y 57–142 around buttons at x 87–233 and y
				// 61–138. On the small default geometry it spans x 139–317 and y 27–112 around
				// buttons at x 142–313 and y 31–108.
				Rectangle objRectTextDisplayData = new Rectangle();
				_screenShapes.Add(objRectTextDisplayData);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;
				//Adding Rectangle based on Screen No and Product Id.
				if (piProductId == 5712)
				{
					objRectTextDisplayData.SetBottomRight(236, 142);
					objRectTextDisplayData.SetTopLeft(84, 57);
				}
				else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
				{
                    // The ProductIdentifier check applies only to the 3503 family and 1230/1250.
                    // 5712 was handled above with its own coordinates.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // On 4070 geometry the rectangle spans x 354–758 and y 57–223 around
                        // buttons at x 364–749 and y 64–214. On 4121 it spans x 349–771 and y
                        // 56–292 around buttons at x 363–761 and y 62–286.
                        objRectTextDisplayData.SetBottomRight(758, 223);
                        objRectTextDisplayData.SetTopLeft(354, 57);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objRectTextDisplayData.SetBottomRight(771, 292);
                        objRectTextDisplayData.SetTopLeft(349, 56);
                    }
                    else
                    {
                        objRectTextDisplayData.SetBottomRight(317, 112);
                        objRectTextDisplayData.SetTopLeft(139, 27);
                    }
                }
				// SetRectangleValues gets piProductId and piScreenNo after the box is set. The
				// rectangle takes z-level 7, below the buttons drawn next.
				objRectTextDisplayData.SetRectangleValues(piProductId, piScreenNo);
				objRectTextDisplayData._shapeZLevel = 7;
				objRectTextDisplayData.Draw(objDC);
			}

			//Adding Bit Buttons on the Bard-Rate screen as per Screen No and product id.
			BitWizard objBitWizard1 = new BitWizard();
			// The nine baud buttons fill a three-by-three grid down each column: 1200, 2400 and
			// 4800 in the first, 9600, 19200 and 38400 in the second, and 57600, 115200 and 187500
			// in the third. Each is added to _screenShapes, given default properties and a name,
			// then placed for its product group.
			_screenShapes.Add(objBitWizard1);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard1.SetDefaultProperties();
			objBitWizard1.ShapeName = "Bit Button";
			objBitWizard1._shapeID = DrawingObjects.BITBUTTON;

			// Products in neither list get a button added and drawn with no coordinates set here.
			// The same holds for every button, line and display below.
			if (piProductId == 5712 || piProductId == 5710)
			{
				// On 5712 and 5710 the columns start at x 87, 137 and 187, each 46 wide. The rows
				// start at y 61, 88 and 115, each 23 tall, 27 apart.
				objBitWizard1.SetBottomRight(133, 84);
				objBitWizard1.SetTopLeft(87, 61);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    // On 4070 geometry the columns start at x 364, 498 and 629, each 120 wide, and
                    // the rows are 45 tall at y 64, 116 and 169. On 4121 the buttons are 120 by
                    // 70, near x 363, 503 and 641 and at y 62, 139 and 216.
                    objBitWizard1.SetBottomRight(484, 109);
                    objBitWizard1.SetTopLeft(364, 64);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objBitWizard1.SetBottomRight(483, 132);
                    objBitWizard1.SetTopLeft(363, 62);
                }
                else
                {
                    // The small default grid has columns near x 142, 201 and 261, about 51 wide,
                    // and rows at y 31, 58 and 85, each 23 tall.
                    objBitWizard1.SetBottomRight(193, 54);
                    objBitWizard1.SetTopLeft(142, 31);
                }
			}

			// Style, caption and label settings come after placement. SetBitButtonValues gets the
			// caption and piProductId, and then LblPosition and LanguageIndex are both set to 0.
			objBitWizard1.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard1.ButtonStyle = 2;
			objBitWizard1.SetBitButtonValues("1200", piProductId);
			objBitWizard1.LblPosition = 0;
			objBitWizard1.LanguageIndex = 0;
			objBitWizard1._shapeZLevel = 8;

			objBitWizard1.Draw(objDC);

			BitWizard objBitWizard2 = new BitWizard();
			_screenShapes.Add(objBitWizard2);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard2.SetDefaultProperties();
			objBitWizard2.ShapeName = "Bit Button";
			objBitWizard2._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard2.SetBottomRight(133, 111);
				objBitWizard2.SetTopLeft(87, 88);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard2.SetBottomRight(484, 161);
                    objBitWizard2.SetTopLeft(364, 116);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard2.SetBottomRight(483, 209);
				    objBitWizard2.SetTopLeft(363, 139);
				}
                else
                {
			        objBitWizard2.SetBottomRight(194, 81);
			        objBitWizard2.SetTopLeft(143, 58);
                }
			}
			objBitWizard2.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard2.ButtonStyle = 2;
			objBitWizard2.SetBitButtonValues("2400", piProductId);
			objBitWizard2.LblPosition = 0;
			objBitWizard2.LanguageIndex = 0;
			objBitWizard2._shapeZLevel = 9;
			objBitWizard2.Draw(objDC);

			BitWizard objBitWizard3 = new BitWizard();
			_screenShapes.Add(objBitWizard3);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard3.SetDefaultProperties();
			objBitWizard3.ShapeName = "Bit Button";
			objBitWizard3._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard3.SetBottomRight(133, 138);
				objBitWizard3.SetTopLeft(87, 115);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard3.SetBottomRight(484, 214);
                    objBitWizard3.SetTopLeft(364, 169);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
			        objBitWizard3.SetBottomRight(483, 286);
			        objBitWizard3.SetTopLeft(363, 216);
                }
                else
                {
                    objBitWizard3.SetBottomRight(194, 108);
                    objBitWizard3.SetTopLeft(143, 85);
                }
			}
			objBitWizard3.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard3.ButtonStyle = 2;
			objBitWizard3.SetBitButtonValues("4800", piProductId);
			objBitWizard3.LblPosition = 0;
			objBitWizard3.LanguageIndex = 0;
			objBitWizard3._shapeZLevel = 10;
			objBitWizard3.Draw(objDC);

			BitWizard objBitWizard4 = new BitWizard();
			_screenShapes.Add(objBitWizard4);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard4.SetDefaultProperties();
			objBitWizard4.ShapeName = "Bit Button";
			objBitWizard4._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				// 9600 starts the second column and goes back to the top row.
				objBitWizard4.SetBottomRight(183, 84);
				objBitWizard4.SetTopLeft(137, 61);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard4.SetBottomRight(618, 109);
                    objBitWizard4.SetTopLeft(498, 64);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objBitWizard4.SetBottomRight(623, 132);
                    objBitWizard4.SetTopLeft(503, 62);
                }
                else
                {
			        objBitWizard4.SetBottomRight(253, 54);
                    objBitWizard4.SetTopLeft(201, 31);
                }
			}
			objBitWizard4.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard4.ButtonStyle = 2;
			objBitWizard4.SetBitButtonValues("9600", piProductId);
			objBitWizard4.LblPosition = 0;
			objBitWizard4.LanguageIndex = 0;
			objBitWizard4._shapeZLevel = 11;
			objBitWizard4.Draw(objDC);

			BitWizard objBitWizard5 = new BitWizard();
			_screenShapes.Add(objBitWizard5);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard5.SetDefaultProperties();
			objBitWizard5.ShapeName = "Bit Button";
			objBitWizard5._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard5.SetBottomRight(183, 111);
				objBitWizard5.SetTopLeft(137, 88);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard5.SetBottomRight(618, 161);
                    objBitWizard5.SetTopLeft(498, 116);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard5.SetBottomRight(623, 209);
				    objBitWizard5.SetTopLeft(503, 139);
                }
                else
                {
                    objBitWizard5.SetBottomRight(253, 81);
                    objBitWizard5.SetTopLeft(202, 58);
                }
			}

			objBitWizard5.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard5.ButtonStyle = 2;
			objBitWizard5.SetBitButtonValues("19200", piProductId);
			objBitWizard5.LblPosition = 0;
			objBitWizard5.LanguageIndex = 0;
			objBitWizard5._shapeZLevel = 12;
			objBitWizard5.Draw(objDC);

			BitWizard objBitWizard6 = new BitWizard();
			_screenShapes.Add(objBitWizard6);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard6.SetDefaultProperties();
			objBitWizard6.ShapeName = "Bit Button";
			objBitWizard6._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard6.SetBottomRight(183, 138);
				objBitWizard6.SetTopLeft(137, 115);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard6.SetBottomRight(618, 214);
                    objBitWizard6.SetTopLeft(498, 169);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard6.SetBottomRight(626, 286);
				    objBitWizard6.SetTopLeft(504, 216);
				}
                else
                {
                    objBitWizard6.SetBottomRight(253, 108);
                    objBitWizard6.SetTopLeft(202, 85);
                }
			}
			objBitWizard6.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard6.ButtonStyle = 2;
			objBitWizard6.SetBitButtonValues("38400", piProductId);
			objBitWizard6.LblPosition = 0;
			objBitWizard6.LanguageIndex = 0;
			objBitWizard6._shapeZLevel = 12;
			objBitWizard6.Draw(objDC);

			BitWizard objBitWizard7 = new BitWizard();
			_screenShapes.Add(objBitWizard7);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard7.SetDefaultProperties();
			objBitWizard7.ShapeName = "Bit Button";
			objBitWizard7._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				// 57600 starts the third column, back at the top row.
				objBitWizard7.SetBottomRight(233, 84);
				objBitWizard7.SetTopLeft(187, 61);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard7.SetBottomRight(749, 109);
                    objBitWizard7.SetTopLeft(629, 64);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard7.SetBottomRight(761, 132);
				    objBitWizard7.SetTopLeft(641, 62);
                }
                else
                {
				    objBitWizard7.SetBottomRight(312, 54);
				    objBitWizard7.SetTopLeft(261, 31);
                }
			}
			objBitWizard7.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard7.ButtonStyle = 2;
			objBitWizard7.SetBitButtonValues("57600", piProductId);
			objBitWizard7.LblPosition = 0;
			objBitWizard7.LanguageIndex = 0;
			objBitWizard7._shapeZLevel = 13;
			objBitWizard7.Draw(objDC);

			BitWizard objBitWizard8 = new BitWizard();
			_screenShapes.Add(objBitWizard8);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard8.SetDefaultProperties();
			objBitWizard8.ShapeName = "Bit Button";
			objBitWizard8._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard8.SetBottomRight(233, 111);
				objBitWizard8.SetTopLeft(187, 88);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard8.SetBottomRight(749, 161);
                    objBitWizard8.SetTopLeft(629, 116);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard8.SetBottomRight(761, 208);
				    objBitWizard8.SetTopLeft(642, 138);
                }
                else
                {
                    objBitWizard8.SetBottomRight(313, 81);
                    objBitWizard8.SetTopLeft(262, 58);
                }
			}
			objBitWizard8.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard8.ButtonStyle = 2;
			objBitWizard8.SetBitButtonValues("115200", piProductId);
			// In this branch, only this button and the Even parity button call SetFillColor with
			// black. The other buttons make no SetFillColor call.
			objBitWizard8.SetFillColor(Color.Black);
			objBitWizard8.LblPosition = 0;
			objBitWizard8.LanguageIndex = 0;
			objBitWizard8._shapeZLevel = 14;
			objBitWizard8.Draw(objDC);

			BitWizard objBitWizard9 = new BitWizard();
			_screenShapes.Add(objBitWizard9);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard9.SetDefaultProperties();
			objBitWizard9.ShapeName = "Bit Button";
			objBitWizard9._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard9.SetBottomRight(233, 138);
				objBitWizard9.SetTopLeft(187, 115);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard9.SetBottomRight(749, 214);
                    objBitWizard9.SetTopLeft(629, 169);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				objBitWizard9.SetBottomRight(761, 286);
				objBitWizard9.SetTopLeft(641, 216);
				}
                else
                {
                    objBitWizard9.SetBottomRight(313, 108);
                    objBitWizard9.SetTopLeft(262, 85);
                }
			}
			objBitWizard9.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard9.ButtonStyle = 2;
			objBitWizard9.SetBitButtonValues("187500", piProductId);
			objBitWizard9.LblPosition = 0;
			objBitWizard9.LanguageIndex = 0;
			objBitWizard9._shapeZLevel = 15;
			objBitWizard9.Draw(objDC);

			//Adding Lines as per Screen & Product ID	
			Line objLine = new Line();
			// Lines are not cast through the list; their ID is set on the Line directly. This
			// first separator lies between the baud and parity rows. On 5712 it is at y 147,
			// between 138 and 152. On 4070 it is at y 230, between 214 and 238. On 4121 it is at y
			// 297, between 286 and 302. By default it is at y 116, between 108 and 121.
			_screenShapes.Add(objLine);
			objLine._shapeID = DrawingObjects.LINE;
			objLine.ColorAnimation = false;
			objLine.FlashAnimation = false;
			objLine.ShowHideAnimation = false;
			if (piProductId == 5712 || piProductId == 5710)
			{
				objLine.SetBottomRight(240, 147);
				objLine.SetTopLeft(1, 147);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
			            objLine.SetBottomRight(759, 230);
			            objLine.SetTopLeft(109, 230);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                          objLine.SetBottomRight(771, 297);
                        objLine.SetTopLeft(45, 297);
                }
                else
                {
			            objLine.SetBottomRight(319, 116);
			            objLine.SetTopLeft(2, 116);
                }
			}
			objLine._shapeZLevel = 16;
			objLine.Draw(objDC);

			//Adding Bit Buttons for Parity on the Bard-Rate screen as per Screen No and product id.
			BitWizard objBitWizard10 = new BitWizard();
			// On 5712 and 5710 the parity buttons use their own narrower columns, 37 wide at x
			// 112, 155 and 198, with y 152–173. On the default geometry they are 51 wide at x 152,
			// 207 and 262, with y 121–144. On 4070 and 4121 they reuse the baud columns.
			_screenShapes.Add(objBitWizard10);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard10.SetDefaultProperties();
			objBitWizard10.ShapeName = "Bit Button";
			objBitWizard10._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard10.SetBottomRight(149, 173);
				objBitWizard10.SetTopLeft(112, 153);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard10.SetBottomRight(484, 283);
                    objBitWizard10.SetTopLeft(364, 238);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard10.SetBottomRight(483, 372);
				    objBitWizard10.SetTopLeft(363, 302);
                }
                else
                {
                    objBitWizard10.SetBottomRight(203, 144);
                    objBitWizard10.SetTopLeft(152, 121);
                }
			}

			objBitWizard10.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard10.ButtonStyle = 2;
			objBitWizard10.SetBitButtonValues("None", piProductId);
			objBitWizard10.LblPosition = 0;
			objBitWizard10.LanguageIndex = 0;
			objBitWizard10._shapeZLevel = 17;

			objBitWizard10.Draw(objDC);

			BitWizard objBitWizard11 = new BitWizard();
			_screenShapes.Add(objBitWizard11);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard11.SetDefaultProperties();
			objBitWizard11.ShapeName = "Bit Button";
			objBitWizard11._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard11.SetBottomRight(192, 172);
				objBitWizard11.SetTopLeft(155, 152);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard11.SetBottomRight(618, 283);
                    objBitWizard11.SetTopLeft(498, 238);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard11.SetBottomRight(624, 372);
				    objBitWizard11.SetTopLeft(504, 302);
                }
                else
                {
                    objBitWizard11.SetBottomRight(258, 144);
                    objBitWizard11.SetTopLeft(207, 121);
                }
			}
			objBitWizard11.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard11.ButtonStyle = 2;
			objBitWizard11.SetBitButtonValues("Even", piProductId);
			objBitWizard11.SetFillColor(Color.Black);
			objBitWizard11.LblPosition = 0;
			objBitWizard11.LanguageIndex = 0;
			objBitWizard11._shapeZLevel = 18;
			objBitWizard11.Draw(objDC);

			BitWizard objBitWizard12 = new BitWizard();
			_screenShapes.Add(objBitWizard12);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard12.SetDefaultProperties();
			objBitWizard12.ShapeName = "Bit Button";
			objBitWizard12._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard12.SetBottomRight(235, 172);
				objBitWizard12.SetTopLeft(198, 152);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard12.SetBottomRight(749, 283);
                    objBitWizard12.SetTopLeft(629, 238);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard12.SetBottomRight(761, 372);
				    objBitWizard12.SetTopLeft(641, 302);
                }
                else
                {
                    objBitWizard12.SetBottomRight(313, 144);
                    objBitWizard12.SetTopLeft(262, 121);
                }
			}
			objBitWizard12.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard12.ButtonStyle = 2;
			objBitWizard12.SetBitButtonValues("Odd", piProductId);
			objBitWizard12.LblPosition = 0;
			objBitWizard12.LanguageIndex = 0;
			objBitWizard12._shapeZLevel = 19;
			objBitWizard12.Draw(objDC);

			// Separates parity from data bits. On the default layout, parity ends at y 144, data
			// bits start at 153, and the line is at 148.
			objLine = new Line();
			// On 5712 this line is at y 179, between parity ending at 173 and data bits starting
			// at 185. On 4070 it is at y 290, between 283 and 296. On 4121 it is at y 376, between
			// 372 and 380.
			_screenShapes.Add(objLine);
			objLine._shapeID = DrawingObjects.LINE;
			objLine.ColorAnimation = false;
			objLine.FlashAnimation = false;
			objLine.ShowHideAnimation = false;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objLine.SetBottomRight(239, 179);
				objLine.SetTopLeft(0, 179);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
			        objLine.SetBottomRight(766, 290);
			        objLine.SetTopLeft(109, 290);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                       objLine.SetBottomRight(770, 376);
                    objLine.SetTopLeft(45, 376);
                }
                else
                {
                    objLine.SetBottomRight(317, 148);
                    objLine.SetTopLeft(0, 148);
                }
			}
			objLine._shapeZLevel = 20;
			objLine.Draw(objDC);

			//Bit Button for DBits on the baud Rate setup screen	
			BitWizard objBitWizard13 = new BitWizard();
			// Data-bit buttons fill only the right two positions. By default these are the second
			// and third parity columns, x 207–258 and 262–313, and on 5712 they are x 152–191 and
			// 196–235. The data-bit register display reaches into the space to their left, up to x
			// 203 by default and x 146 on 5712.
			_screenShapes.Add(objBitWizard13);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard13.SetDefaultProperties();
			objBitWizard13.ShapeName = "Bit Button";
			objBitWizard13._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard13.SetBottomRight(191, 205);
				objBitWizard13.SetTopLeft(152, 185);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard13.SetBottomRight(618, 341);
                    objBitWizard13.SetTopLeft(498, 296);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard13.SetBottomRight(624, 450);
				    objBitWizard13.SetTopLeft(504, 380);
                }
                else
                {
			        objBitWizard13.SetBottomRight(258, 176);
			        objBitWizard13.SetTopLeft(207, 153);
                }
			}
			objBitWizard13.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard13.ButtonStyle = 2;
			objBitWizard13.SetBitButtonValues("DBit-7", piProductId);
			objBitWizard13.LblPosition = 0;
			objBitWizard13.LanguageIndex = 0;
			objBitWizard13._shapeZLevel = 21;
			objBitWizard13.Draw(objDC);
			
			BitWizard objBitWizard14 = new BitWizard();
			_screenShapes.Add(objBitWizard14);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard14.SetDefaultProperties();
			objBitWizard14.ShapeName = "Bit Button";
			objBitWizard14._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard14.SetBottomRight(235, 205);
				objBitWizard14.SetTopLeft(196, 185);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard14.SetBottomRight(749, 341);
                    objBitWizard14.SetTopLeft(629, 296);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard14.SetBottomRight(761, 450);
				    objBitWizard14.SetTopLeft(641, 380);
                }
                else
                {
                    objBitWizard14.SetBottomRight(313, 176);
				    objBitWizard14.SetTopLeft(262, 153);
                }
			}
			objBitWizard14.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard14.ButtonStyle = 2;
			objBitWizard14.SetBitButtonValues("DBit-8", piProductId);
			objBitWizard14.LblPosition = 0;
			objBitWizard14.LanguageIndex = 0;
			objBitWizard14._shapeZLevel = 22;
			objBitWizard14.Draw(objDC);

			BitWizard objBitWizard15 = new BitWizard();
			// Stop-bit buttons repeat the data-bit columns one row lower: by default at y 184–208,
			// on 5712 at y 218–238, on 4070 at y 353–398 and on 4121 at y 457–527.
			_screenShapes.Add(objBitWizard15);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard15.SetDefaultProperties();
			objBitWizard15.ShapeName = "Bit Button";
			objBitWizard15._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard15.SetBottomRight(191, 238);
				objBitWizard15.SetTopLeft(153, 218);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard15.SetBottomRight(618, 398);
                    objBitWizard15.SetTopLeft(498, 353);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard15.SetBottomRight(624, 527);
				    objBitWizard15.SetTopLeft(504, 457);
                }
                else
                {
                    objBitWizard15.SetBottomRight(258, 208);
				    objBitWizard15.SetTopLeft(207, 185);
				}
			}
			objBitWizard15.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard15.ButtonStyle = 2;
			objBitWizard15.SetBitButtonValues("SBit-1", piProductId);
			objBitWizard15.LblPosition = 0;
			objBitWizard15.LanguageIndex = 0;
			objBitWizard15._shapeZLevel = 23;
			objBitWizard15.Draw(objDC);

			BitWizard objBitWizard16 = new BitWizard();
			_screenShapes.Add(objBitWizard16);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard16.SetDefaultProperties();
			objBitWizard16.ShapeName = "Bit Button";
			objBitWizard16._shapeID = DrawingObjects.BITBUTTON;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard16.SetBottomRight(235, 238);
				objBitWizard16.SetTopLeft(197, 218);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard16.SetBottomRight(749, 398);
                    objBitWizard16.SetTopLeft(629, 353);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard16.SetBottomRight(761, 527);
				    objBitWizard16.SetTopLeft(641, 457);
                }
                else
                {
                    objBitWizard16.SetBottomRight(313, 207);
				    objBitWizard16.SetTopLeft(262, 184);
                }
			}
			objBitWizard16.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard16.ButtonStyle = 2;
			objBitWizard16.SetBitButtonValues("SBit-2", piProductId);
			objBitWizard16.LblPosition = 0;
			objBitWizard16.LanguageIndex = 0;
			objBitWizard16._shapeZLevel = 24;
			objBitWizard16.Draw(objDC);

			// Separates data bits from stop bits. On the default layout, data bits end at y 176,
			// stop bits start at 184, and the line is at 180.
			objLine = new Line();
			// On 5712 this line is at y 211, between 205 and 218. On 4070 it is at y 346, between
			// 341 and 353. On 4121 it is at y 455, between 450 and 457.
			_screenShapes.Add(objLine);
			objLine._shapeID = DrawingObjects.LINE;
			objLine.ColorAnimation = false;
			objLine.FlashAnimation = false;
			objLine.ShowHideAnimation = false;

			if (piProductId == 5712 || piProductId == 5710)
			{
				objLine.SetBottomRight(240, 211);
				objLine.SetTopLeft(0, 211);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
			        objLine.SetBottomRight(765, 346);
			        objLine.SetTopLeft(109, 346);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objLine.SetBottomRight(769, 455);
                    objLine.SetTopLeft(39, 455);
                }
                else
                {
                    objLine.SetBottomRight(319, 180);
                    objLine.SetTopLeft(2, 180);
                }
			}
			objLine._shapeZLevel = 25;
			objLine.Draw(objDC);

			//Adding Confirm button as per Screen No and product id.
			BitWizard objBitWizard18 = new BitWizard();
			// Confirm takes z-level 26. On 5712 and 5710 it spans x 164–235 and y 254–276. On 4070
			// geometry it spans x 279–443 and y 400–472, and on 4121 x 280–444 and y 521–593.
			_screenShapes.Add(objBitWizard18);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard18.SetDefaultProperties();
			objBitWizard18.ShapeName = "Bit Button";
			objBitWizard18._shapeID = DrawingObjects.BITBUTTON;

            // Confirm moves right only where a switch button occupies the bottom left. 5708, 5706
            // and 1250 have the switch at x 5–84, so Confirm starts at 101. 3503, 3801 and 1230
            // have no such button on the small layout, so Confirm takes x 6–85.
            if (piProductId == 5708 || piProductId == 5706 || piProductId == 1250)
			{
				objBitWizard18.SetBottomRight(180, 236);
				objBitWizard18.SetTopLeft(101, 212);
			}
            else if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard18.SetBottomRight(443, 472);
                    objBitWizard18.SetTopLeft(279, 400);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard18.SetBottomRight(444, 593);
				    objBitWizard18.SetTopLeft(280, 521);
                }
                else
                {
				    objBitWizard18.SetBottomRight(85, 236);
				    objBitWizard18.SetTopLeft(6, 212);
                }
			}
			else if (piProductId == 5712 || piProductId == 5710)
			{
				objBitWizard18.SetBottomRight(235, 276);
				objBitWizard18.SetTopLeft(164, 254);
			}

			objBitWizard18.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard18.ButtonStyle = 2;
			objBitWizard18.SetBitButtonValues("Confirm", piProductId);
			objBitWizard18.LblPosition = 0;
			objBitWizard18.LanguageIndex = 0;
			objBitWizard18._shapeZLevel = 26;

			objBitWizard18.Draw(objDC);

			BitWizard objBitWizard17 = new BitWizard();
			// System Setup Menu takes z-level 27. Unlike the grid buttons it gets no ShapeName or
			// LblPosition here, and its text colour is set to black before its caption.
			_screenShapes.Add(objBitWizard17);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard17.SetDefaultProperties();
			objBitWizard17.LanguageIndex = 0;

			objBitWizard17.OnTextBorderStyle = RectBorderStyle.Raised;
			objBitWizard17._shapeID = DrawingObjects.BITBUTTON;
			objBitWizard17.ButtonStyle = 2;
            // Follows the same grouping as Confirm. On the small layout, both groups end at x 315,
            // to the right of Confirm.
            if (piProductId == 5708 || piProductId == 5706 || piProductId == 1250)
			{
				objBitWizard17.SetBottomRight(315, 237);
				objBitWizard17.SetTopLeft(196, 213);
			}
            else if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard17.SetBottomRight(792, 472);
                    objBitWizard17.SetTopLeft(551, 404);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
				    objBitWizard17.SetBottomRight(793, 593);
				    objBitWizard17.SetTopLeft(485, 533);
                }
                else
                {
                    objBitWizard17.SetBottomRight(315, 236);
				    objBitWizard17.SetTopLeft(190, 212);
                }
			}
			else if (piProductId == 5712 || piProductId == 5710)
			{
				// On 5712 and 5710 it spans x 61–179 and y 292–316, below Confirm at y 254–276. On
				// 4070 geometry it spans x 551–792, and on 4121 x 485–793.
				objBitWizard17.SetBottomRight(179, 316);
				objBitWizard17.SetTopLeft(61, 292);
			}

			objBitWizard17.SetTextColor(Color.Black);
			objBitWizard17.SetBitButtonValues("System Setup Menu", piProductId);
			objBitWizard17._shapeZLevel = 27;
			objBitWizard17.Draw(objDC);

			//Text for Baud-Rate Screen as per Product ID and Screen No.
			RegisterTextDisplayData objRegData1 = new RegisterTextDisplayData();
			// The register display is set up to show the text whose limits equal the register
			// value. Its arrays are filled below, and SetTotalSize is called only after they are
			// complete.
			_screenShapes.Add(objRegData1);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			objRegData1.ShapeBorder = 1;

			// Register-display colours follow the row colours: 241 for baud and data bits, 48 for
			// parity and stop bits, and 15 for 5706, 3801 and 5710.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				// SetTextDisplayDataProperties runs before ShapeBgColor here, while the parity,
				// data-bit and stop-bit displays set the colour first.
				objRegData1.SetTextDisplayDataProperties();
				objRegData1.ShapeBgColor = 241;
				}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objRegData1.ShapeBgColor = 15;
			}
			objRegData1._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 use font 0 in a box at x 4–55 and y 113–127, under the "(bps)"
				// text at y 84–108.
				objRegData1.ShapeFont = 0;
				objRegData1.SetBottomRight(55, 127);
				objRegData1.SetTopLeft(4, 113);
			}
			else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801)
			{
				// Unlike the parity, data-bit and stop-bit displays, the 3503 group gets a fixed
				// box here, x 7–88 and y 66–87, with font 1 and no ProductIdentifier check.
				objRegData1.ShapeFont = 1;
				objRegData1.SetBottomRight(88, 87);
				objRegData1.SetTopLeft(7, 66);
			}
            else if (piProductId == 1250 || piProductId == 1230)
			{
                // For 1250 and 1230 the display sits under the label of the same geometry. On 4070
                // it spans x 146–294 and y 171–207, below the label ending at 150. On 4121 it
                // spans x 56–204 and y 237–273, below the label ending at 217. Otherwise it spans
                // x 5–86 and y 86–107, below the label ending at 76.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objRegData1.ShapeFont = 2;
                    objRegData1.SetBottomRight(294, 207);
                    objRegData1.SetTopLeft(146, 171);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objRegData1.ShapeFont = 2;
                    objRegData1.SetBottomRight(204, 273);
                    objRegData1.SetTopLeft(56, 237);
			    }
                else
                {
                    objRegData1.ShapeFont = 1;
                    objRegData1.SetBottomRight(86, 107);
                    objRegData1.SetTopLeft(5, 86);
                }
			}
			// TotalNoOfPairsOfRangeAndTexts, the Text length and the position table length must
			// all agree, here 10. All the per-pair arrays below are sized from Text.Length.
			objRegData1.TotalNoOfPairsOfRangeAndTexts = 10;
			objRegData1.Text = new byte[10][];
			// ASCIIEncoding turns any non-ASCII character into '?'. Such a label would look the
			// same as the "?" entry.
			System.Text.ASCIIEncoding objASCII = new System.Text.ASCIIEncoding();
			objRegData1.Text[0] = objASCII.GetBytes("1200");
			objRegData1.Text[1] = objASCII.GetBytes("2400");
			objRegData1.Text[2] = objASCII.GetBytes("4800");
			objRegData1.Text[3] = objASCII.GetBytes("9600");
			objRegData1.Text[4] = objASCII.GetBytes("19200");
			objRegData1.Text[5] = objASCII.GetBytes("38400");
			objRegData1.Text[6] = objASCII.GetBytes("57600");
			objRegData1.Text[7] = objASCII.GetBytes("115200");
			objRegData1.Text[8] = objASCII.GetBytes("187500");
			// "?" is the last entry, so it pairs with the 63 at the end of baudRatePositions.
			objRegData1.Text[9] = objASCII.GetBytes("?");
			// LenOfText holds each text's byte count: 4 for the four-digit rates, 5 for 19200,
			// 38400 and 57600, 6 for 115200 and 187500, and 1 for "?".
			objRegData1.LenOfText = new byte[objRegData1.Text.Length];
			objRegData1.LenOfText[0] = (byte)objRegData1.Text[0].Length;
			objRegData1.LenOfText[1] = (byte)objRegData1.Text[1].Length;
			objRegData1.LenOfText[2] = (byte)objRegData1.Text[2].Length;
			objRegData1.LenOfText[3] = (byte)objRegData1.Text[3].Length;
			objRegData1.LenOfText[4] = (byte)objRegData1.Text[4].Length;
			objRegData1.LenOfText[5] = (byte)objRegData1.Text[5].Length;
			objRegData1.LenOfText[6] = (byte)objRegData1.Text[6].Length;
			objRegData1.LenOfText[7] = (byte)objRegData1.Text[7].Length;
			objRegData1.LenOfText[8] = (byte)objRegData1.Text[8].Length;
			objRegData1.LenOfText[9] = (byte)objRegData1.Text[9].Length;
			// The three per-pair arrays are sized from Text.Length. Index m in Text, LenOfText,
			// ValueOfBytesForEachPair, LowLimit and HighLimit therefore describes one pair.
			objRegData1.ValueOfBytesForEachPair = new byte[objRegData1.Text.Length];
			objRegData1.LowLimit = new uint[objRegData1.Text.Length];
			objRegData1.HighLimit = new uint[objRegData1.Text.Length];

			for (int m = 0; m < objRegData1.ValueOfBytesForEachPair.Length; m++)
			{
				// Each pair's byte count is 8 plus its text length. "115200" is 6 bytes, giving
				// 14; "?" is 1 byte, giving 9. A text of 248 to 255 bytes would make
				// Convert.ToByte throw OverflowException. Lengths over 255 are already cut down by
				// the (byte) cast above.
				objRegData1.ValueOfBytesForEachPair[m] = Convert.ToByte(8 + objRegData1.LenOfText[m]);
				// LowLimit and HighLimit are set to the same value, so each text covers exactly
				// one register value. A register holding 68 matches index 3 and shows "9600". A
				// register holding 63 matches the last entry and shows "?".
				objRegData1.LowLimit[m] = baudRatePositions[m];
				objRegData1.HighLimit[m] = baudRatePositions[m];
			}

			// SetTotalSize runs once the pairs are complete. The display then takes z-level 28 and
			// is drawn.
			objRegData1.SetTotalSize();
			objRegData1._shapeZLevel = 28;
			objRegData1.Draw(objDC);
			
			//Text for Parity as per Product Id and Screen No
			RegisterTextDisplayData objRegData2 = new RegisterTextDisplayData();
			_screenShapes.Add(objRegData2);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			objRegData2.ShapeBorder = 1;

			// Parity displays use the 48 row colour.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objRegData2.ShapeBgColor = 48;
				objRegData2.SetTextDisplayDataProperties();
				}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objRegData2.ShapeBgColor = 15;
			}
			objRegData2._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 place the parity display at x 68–103 and y 156–170, just left of
				// the parity buttons at x 112.
				objRegData2.ShapeFont = 0;
				objRegData2.SetBottomRight(103, 170);
				objRegData2.SetTopLeft(68, 156);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objRegData2.ShapeFont = 2;
                    objRegData2.SetBottomRight(337, 281);
                    objRegData2.SetTopLeft(237, 245);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objRegData2.ShapeFont = 2;
                    objRegData2.SetBottomRight(339, 355);
                    objRegData2.SetTopLeft(239, 319);
                }
                else
                {
                    // By default it spans x 70–125 and y 120–141, between the parity label and the
                    // first parity button at x 152. On 4070 geometry it spans x 237–337, and on
                    // 4121 x 239–339.
                    objRegData2.ShapeFont = 1;
                    objRegData2.SetBottomRight(125, 141);
                    objRegData2.SetTopLeft(70, 120);
                }

			}
			// There are four pairs: None 17, Even 34, Odd 51, and "?" at 63. Byte counts are 12,
			// 12, 11 and 9.
			objRegData2.TotalNoOfPairsOfRangeAndTexts = 4;
			objRegData2.Text = new byte[4][];
			// Each display creates its own ASCIIEncoding. All instances encode the same way, so
			// the bytes do not depend on which instance is used.
			System.Text.ASCIIEncoding objASCII1 = new System.Text.ASCIIEncoding();
			objRegData2.Text[0] = objASCII1.GetBytes("None");
			objRegData2.Text[1] = objASCII1.GetBytes("Even");
			objRegData2.Text[2] = objASCII1.GetBytes("Odd");
            objRegData2.Text[3] = objASCII1.GetBytes("?");
            objRegData2.LenOfText = new byte[objRegData2.Text.Length];
			objRegData2.LenOfText[0] = (byte)objRegData2.Text[0].Length;
			objRegData2.LenOfText[1] = (byte)objRegData2.Text[1].Length;
			objRegData2.LenOfText[2] = (byte)objRegData2.Text[2].Length;
			objRegData2.LenOfText[3] = (byte)objRegData2.Text[3].Length;
            objRegData2.ValueOfBytesForEachPair = new byte[objRegData2.Text.Length];
			objRegData2.LowLimit = new uint[objRegData2.Text.Length];
			objRegData2.HighLimit = new uint[objRegData2.Text.Length];
			for (int m = 0; m < objRegData2.ValueOfBytesForEachPair.Length; m++)
			{
				objRegData2.ValueOfBytesForEachPair[m] = Convert.ToByte(8 + objRegData2.LenOfText[m]);
				objRegData2.LowLimit[m] = parityPositions[m];
				objRegData2.HighLimit[m] = parityPositions[m];
			}
			// The parity display takes z-level 29, after the baud display's 28.
			objRegData2.SetTotalSize();
			objRegData2._shapeZLevel = 29;
			objRegData2.Draw(objDC);

			//Text for Data Bits as per product Id and Screen No
			RegisterTextDisplayData objRegData3 = new RegisterTextDisplayData();
			_screenShapes.Add(objRegData3);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			objRegData3.ShapeBorder = 1;

			// Data-bit displays use the 241 row colour, the same as the baud display.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objRegData3.ShapeBgColor = 241;
				objRegData3.SetTextDisplayDataProperties();
				}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objRegData3.ShapeBgColor = 15;
			}
			objRegData3._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 place it at x 63–146 and y 188–202.
				objRegData3.ShapeFont = 0;
				objRegData3.SetBottomRight(146, 202);
				objRegData3.SetTopLeft(63, 188);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    // On 4070 geometry it spans x 235–479 and y 300–336, ending before the first
                    // data-bit button at x 498. On 4121 it spans x 231–475 and y 391–427, ending
                    // before x 504.
                    objRegData3.ShapeFont = 2;
                    objRegData3.SetBottomRight(479, 336);
                    objRegData3.SetTopLeft(235, 300);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objRegData3.ShapeFont = 2;
                    objRegData3.SetBottomRight(475, 427);
                    objRegData3.SetTopLeft(231, 391);
                }
                else
                {
                    objRegData3.ShapeFont = 1;
                    objRegData3.SetBottomRight(203, 173);
                    objRegData3.SetTopLeft(70, 152);
                }
			}
			// SetTotalSize is called here before the text pairs exist and again after the loop.
			// The later call runs once Text and the limit arrays are filled, and the display then
			// takes z-level 30.
			objRegData3.SetTotalSize();
			objRegData3.TotalNoOfPairsOfRangeAndTexts = 3;
			objRegData3.Text = new byte[3][];
			System.Text.ASCIIEncoding objASCII2 = new System.Text.ASCIIEncoding();
			// The display text is longer than the "DBit-7" button caption. "Data Bit 7" is 10
			// bytes, giving a pair byte count of 18, and needs the wider box, x 70–203 on the
			// default layout.
			objRegData3.Text[0] = objASCII2.GetBytes("Data Bit 7");
			objRegData3.Text[1] = objASCII2.GetBytes("Data Bit 8");
            objRegData3.Text[2] = objASCII2.GetBytes("?");
            objRegData3.LenOfText = new byte[objRegData3.Text.Length];
			objRegData3.LenOfText[0] = (byte)objRegData3.Text[0].Length;
			objRegData3.LenOfText[1] = (byte)objRegData3.Text[1].Length;
            objRegData3.LenOfText[2] = (byte)objRegData3.Text[2].Length;
            objRegData3.ValueOfBytesForEachPair = new byte[objRegData3.Text.Length];
			objRegData3.LowLimit = new uint[objRegData3.Text.Length];
			objRegData3.HighLimit = new uint[objRegData3.Text.Length];
			for (int m = 0; m < objRegData3.ValueOfBytesForEachPair.Length; m++)
			{
				objRegData3.ValueOfBytesForEachPair[m] = Convert.ToByte(8 + objRegData3.LenOfText[m]);
				objRegData3.LowLimit[m] = dataBitsPositions[m];
				objRegData3.HighLimit[m] = dataBitsPositions[m];
			}
			objRegData3.SetTotalSize();
			objRegData3._shapeZLevel = 30;
			objRegData3.Draw(objDC);

			//Text for Stop Bits as per Product Id and Screen No
			RegisterTextDisplayData objRegData4 = new RegisterTextDisplayData();
			_screenShapes.Add(objRegData4);
			((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			objRegData4.ShapeBorder = 1;

			// Stop-bit displays use 48 like their row, the same as the parity display.
			if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
			{
				objRegData4.ShapeBgColor = 48;
				objRegData4.SetTextDisplayDataProperties();
				}
			else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
			{
				objRegData4.ShapeBgColor = 15;
			}
			objRegData4._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
			if (piProductId == 5712 || piProductId == 5710)
			{
				// 5712 and 5710 place it at x 65–148 and y 221–235. By default it spans x 70–203
				// and y 184–205, the same width as the data-bit display.
				objRegData4.ShapeFont = 0;
				objRegData4.SetBottomRight(148, 235);
				objRegData4.SetTopLeft(65, 221);
			}
            else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
			{
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    // On 4070 geometry it spans x 235–479 and y 357–393. On 4121 it spans x
                    // 239–483 and y 471–507.
                    objRegData4.ShapeFont = 2;
                    objRegData4.SetBottomRight(479, 393);
                    objRegData4.SetTopLeft(235, 357);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objRegData4.ShapeFont = 2;
                    objRegData4.SetBottomRight(483, 507);
                    objRegData4.SetTopLeft(239, 471);
                }
                else
                {
                    objRegData4.ShapeFont = 1;
                    objRegData4.SetBottomRight(203, 205);
                    objRegData4.SetTopLeft(70, 184);
                }
			}
			// As with the data-bit display, SetTotalSize runs both before the pairs are built and
			// after the loop.
			objRegData4.SetTotalSize();
			objRegData4.TotalNoOfPairsOfRangeAndTexts = 3;
			objRegData4.Text = new byte[3][];
			System.Text.ASCIIEncoding objASCII3 = new System.Text.ASCIIEncoding();
			// "Stop Bit 1" and "Stop Bit 2" pair with 17 and 34, each with a byte count of 18. "?"
			// pairs with 63.
			objRegData4.Text[0] = objASCII3.GetBytes("Stop Bit 1");
			objRegData4.Text[1] = objASCII3.GetBytes("Stop Bit 2");
            objRegData4.Text[2] = objASCII3.GetBytes("?");
            objRegData4.LenOfText = new byte[objRegData4.Text.Length];
			objRegData4.LenOfText[0] = (byte)objRegData4.Text[0].Length;
			objRegData4.LenOfText[1] = (byte)objRegData4.Text[1].Length;
            objRegData4.LenOfText[2] = (byte)objRegData4.Text[2].Length;
            objRegData4.ValueOfBytesForEachPair = new byte[objRegData4.Text.Length];
			objRegData4.LowLimit = new uint[objRegData4.Text.Length];
			objRegData4.HighLimit = new uint[objRegData4.Text.Length];
			for (int m = 0; m < objRegData4.ValueOfBytesForEachPair.Length; m++)
			{
				objRegData4.ValueOfBytesForEachPair[m] = Convert.ToByte(8 + objRegData4.LenOfText[m]);
				objRegData4.LowLimit[m] = stopBitsPositions[m];
				objRegData4.HighLimit[m] = stopBitsPositions[m];
			}
			objRegData4.SetTotalSize();
			// z-level 31 is the highest used in this branch, and the drawing context is disposed
			// right after this Draw.
			objRegData4._shapeZLevel = 31;
			objRegData4.Draw(objDC);
			// This must stay after the final Draw call of the branch.
			objDC.Dispose();
		}
	}
}
}
