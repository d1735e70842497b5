/*
 * Keeps the property descriptors of a navigation button in step with its chosen button style.
 * ShowHideStyleProperties reads a style string from the property at a given index and rebuilds a
 * fixed set of entries in _nButtonsProps for that style. It makes each new descriptor with
 * TypeDescriptor.CreateProperty from the entry at the same index in _nButtonsGlobalizedProps. The
 * Browsable, ReadOnly and DesignerSerializationVisibility attributes it passes replace the same
 * kinds of attribute on that source. GetShowHideIndex supplies one index for both arrays, so the
 * two must hold the same properties in the same order. A style branch changes only the names it
 * lists, and every other entry keeps whatever is already stored there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ScreenInformation; using ComponentList;
using ClassList;

namespace ScreenInformation
{
    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        // show/hide the properties depending on the choice of the buttonstyle
        private void ShowHideStyleProperties(int pIndex)
        {
            // Reused for every lookup. It holds the position GetShowHideIndex returns for the name
            // being handled, and that position indexes both _nButtonsProps and
            // _nButtonsGlobalizedProps.
            int ind;
            // The style name comes from the current value of the property at pIndex, converted
            // with ToString. Only the exact strings below are matched, including case and spacing.
            // Any other style leaves every other descriptor as it was. A null value throws after
            // FeedbackTag and Language were made editable.
            // FeedbackTag and Language start editable on every style; Invisible hides FeedbackTag
            // again, and Invisible and the image styles make Language read-only again.
            ind = GetShowHideIndex("FeedbackTag");
            // The source descriptor is always taken from _nButtonsGlobalizedProps, not from
            // _nButtonsProps. Each call therefore starts from the original attributes instead of
            // adding to those a previous style applied. Browsable(true) keeps FeedbackTag in the
            // grid, while Hidden serialization stops the designer from writing its value out.
            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                new BrowsableAttribute(true),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            // This reset must run before the switch. Generic Square, Circle and Rounded Rectangle
            // never touch Language, so only this step makes it editable again after a change from
            // Invisible or an image style to one of those shapes.
            ind = GetShowHideIndex("Language");
            // Only ReadOnly and serialization visibility are passed, so Browsable and the other
            // attributes of the globalized descriptor carry over unchanged. Visible serialization
            // lets the designer write Language out while it is editable.
            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                new ReadOnlyAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Circle has no statements of its own and falls through to the Rounded Rectangle
            // section, so both get identical descriptors. A pIndex outside
            // _nButtonsGlobalizedProps throws here, after the two resets above are already stored
            // in _nButtonsProps.
            switch (_nButtonsGlobalizedProps[pIndex].GetValue(this).ToString())
            {
                    //GenericSquare
                case "Generic Square":
                    // Generic Square shows the six text, font, pattern and fill properties and
                    // hides Change_Color. It does not list the OffText or frame properties, so
                    // this branch leaves those entries of _nButtonsProps exactly as they were.
                    foreach (string _str in new string[] { "OnText", "Font", "PatternColor", "Pattern", "BackgroundColor", "TextColor", "Change_Color", })
                    {
                        // Each pass looks the name up once. The branches below differ only in the
                        // attributes they attach.
                        ind = GetShowHideIndex(_str);
                        // OnText is shown in the grid but has Hidden serialization, like every
                        // browsable entry in this branch.
                        if (_str == "OnText") {
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Font")
                        {
                            // Font is browsable for Generic Square, Circle and Rounded Rectangle,
                            // and hidden for Invisible and the image styles.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "PatternColor") {
                            // PatternColor and Pattern are browsable only under Generic Square.
                            // Circle, Rounded Rectangle, Invisible and the image styles all hide
                            // them.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Pattern") {
                            // Same attributes as PatternColor, so the pair is always shown or
                            // hidden together.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "BackgroundColor")
                        {
                            // BackgroundColor and TextColor are browsable for the three shape
                            // styles and hidden for Invisible and the image styles.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "TextColor")
                        {
                            // TextColor gets the same shown-but-not-serialized pair as the other
                            // text properties in this branch.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Change_Color")
                        {
                            // Change_Color is hidden under every shape style and under Invisible.
                            // Only the image styles can make it browsable, and then only when the
                            // product check and the Color_C test allow it.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                            new Attribute[] { 
							    new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }

                    // The break is needed because this section has statements, and C# does not let
                    // it run on into the Circle label.
                    break;
                    // Circle
                case "Circle":
                    // Rounded Rectangle
                case "Rounded Rectangle":
                    // Circle and Rounded Rectangle share this list. PatternColor and Pattern
                    // appear twice in it, so each is rebuilt twice with the same attributes and
                    // ends up hidden either way. The off-text frame colors, width and alignment
                    // and the main frame colors, width and alignment are all hidden.
                    foreach (string _str in new string[] { "OnText", "Font", "PatternColor", "Pattern", "BackgroundColor", "TextColor", 
                    "PatternColor", "Pattern",
                    "OffTextTopLeftColor", "OffTextBottomRightColor", "OffTextTopRightColor", "OffTextBottomLeftColor", "OffTextFrameAlignment", "OffTextFrameWidth",
                    "TopLeftColor","BottomRightColor", "TopRightColor", "BottomLeftColor", "FrameWidth", "FrameAlignment", "Change_Color" })
                    {
                        // The index comes from the name of the current pass, so each repeated name
                        // writes to the same slot both times.
                        ind = GetShowHideIndex(_str);

                        if (_str == "OnText")
                        {
                            // OnText stays browsable on the rounded shapes, as it does on Generic
                            // Square.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                               new BrowsableAttribute(true),
                               new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Font")
                        {
                            // Font is shown with Hidden serialization, unchanged from Generic
                            // Square.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "PatternColor")
                        {
                            // Unlike Generic Square, the rounded shapes hide PatternColor.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Pattern")
                        {
                            // Pattern is hidden together with PatternColor. The second pass for
                            // both names writes the same result.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "BackgroundColor")
                        {
                            // BackgroundColor remains browsable on both rounded shapes.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "TextColor")
                        {
                            // TextColor remains browsable, so the text and fill group stays
                            // editable apart from the pattern pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "OffTextTopLeftColor")
                        {
                            // The six OffText entries all get Browsable(false) with Hidden
                            // serialization. Only Invisible also hides them, while Generic Square
                            // and the image styles leave them untouched.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextBottomRightColor")
                        {
                            // Same hidden pair as OffTextTopLeftColor.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextTopRightColor")
                        {
                            // Same hidden pair as the other OffText corner colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextBottomLeftColor")
                        {
                            // Last of the four OffText corner colors, hidden the same way.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            			new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextFrameAlignment")
                        {
                            // OffTextFrameAlignment is hidden along with the OffText colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextFrameWidth")
                        {
                            // OffTextFrameWidth completes the OffText group, all of which is
                            // hidden for these shapes.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "TopLeftColor")
                        {
                            // The four main corner colors plus FrameWidth and FrameAlignment get
                            // the same hidden treatment as the OffText set.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "BottomRightColor")
                        {
                            // Hidden like TopLeftColor.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "TopRightColor")
                        {
                            // Hidden like the other corner colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "BottomLeftColor")
                        {
                            // Hidden, completing the four main corner colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "FrameWidth")
                        {
                            // FrameWidth is hidden with the corner colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "FrameAlignment")
                        {
                            // FrameAlignment is hidden. In this branch it has no other side
                            // effect, unlike under Invisible.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                           new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "Change_Color")
                        {
                            // Change_Color is hidden on the rounded shapes regardless of product
                            // or Color_C.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }

                    // Ends the shared Circle and Rounded Rectangle section.
                    break;
                    //Invisible
                case "Invisible":
                    // Invisible hides everything this method controls except Language, including
                    // FeedbackTag, which the other styles leave editable.
                    foreach (string _str in new string[] {"OnText", "Font", "PatternColor", "Pattern", "BackgroundColor", "TextColor", "PatternColor", "Pattern",
				        "Language", "FeedbackTag", "OffTextTopLeftColor", "OffTextBottomRightColor", "OffTextTopRightColor", "OffTextBottomLeftColor", "OffTextFrameAlignment",
				        "OffTextFrameWidth", "TopLeftColor", "BottomRightColor", "TopRightColor", "BottomLeftColor", "FrameWidth", "FrameAlignment", "Change_Color" })
                    {
                        // PatternColor and Pattern repeat in this list as well. The repeat
                        // rewrites the same hidden descriptor.
                        ind = GetShowHideIndex(_str);

                        if (_str == "OnText")
                        {
                            // OnText is hidden, so no text property is shown under Invisible.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
               				new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Font")
                        {
                            // Font is hidden with the other text properties.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                            	new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "PatternColor")
                        {
                            // PatternColor is hidden, as on every style except Generic Square.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Pattern")
                        {
                            // Pattern is hidden together with PatternColor.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "BackgroundColor")
                        {
                            // BackgroundColor is hidden under Invisible.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "TextColor")
                        {
                            // TextColor is hidden under Invisible.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "Language")
                        {
                            // This replaces the editable descriptor written before the switch.
                            // Browsable is not set here, so whether Language is listed depends on
                            // its globalized descriptor. ReadOnly(true) blocks edits, while
                            // Visible serialization keeps the value written out.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new ReadOnlyAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                        else if (_str == "FeedbackTag")
                        {
                            // FeedbackTag is hidden only for the Invisible style. Other styles
                            // leave it editable.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else if (_str == "OffTextTopLeftColor")
                        {
                            // OffTextTopLeftColor is hidden, as it is for the rounded shapes.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextBottomRightColor")
                        {
                            // OffTextBottomRightColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextTopRightColor")
                        {
                            // OffTextTopRightColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextBottomLeftColor")
                        {
                            // OffTextBottomLeftColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextFrameAlignment")
                        {
                            // OffTextFrameAlignment is hidden with the OffText colors.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "OffTextFrameWidth")
                        {
                            // OffTextFrameWidth is hidden, completing the OffText group.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "TopLeftColor")
                        {
                            // The main corner colors are hidden, matching the rounded shapes.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                            	new Attribute[] { 
                        		new BrowsableAttribute(false),
                            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "BottomRightColor")
                        {
                            // BottomRightColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                            	new Attribute[] { 
                        		new BrowsableAttribute(false),
                            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "TopRightColor")
                        {
                            // TopRightColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                            		new BrowsableAttribute(false),
                            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "BottomLeftColor")
                        {
                            // BottomLeftColor is hidden with the same pair.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                            	new BrowsableAttribute(false),
                            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else if (_str == "FrameWidth")
                        {
							// FrameWidth is hidden with the corner colors.
							_nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
				        			new Attribute[] { 
			        		    		new BrowsableAttribute(false),
						            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "FrameAlignment")
                        {
                            // FrameAlignment is hidden. Under this style its branch also updates
                            // _nbPropFbTag just below.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(
    		                      GetType(), _nButtonsGlobalizedProps[ind],
				        			new Attribute[] { 
			        		    		new BrowsableAttribute(false),
						            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
						// Runs once per Invisible call because FrameAlignment appears once in the
						// list. It sets _nbPropFbTag to the first entry of List._listOfBoolValues,
						// and no other style branch in this method assigns that field.
						_nbPropFbTag = List._listOfBoolValues[0];
                        }
                        else if (_str == "Change_Color")
                        {
                            // Change_Color is the last name in the list and is hidden, as on the
                            // shape styles.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                            	new Attribute[] { 
                        		new BrowsableAttribute(false),
                            	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                    }
                    // Ends the Invisible section.
                    break;

                // Bitmap, User defined Images and From Picture Library share one section. They
                // hide the text, font, pattern and color properties and make Language read-only.
                // FeedbackTag stays editable, and the OffText and frame descriptors are left as
                // they are.
                case "Bitmap":
                case "User defined Images":
                case "From Picture Library":

                    // This list has no repeats. The image styles are the only ones where the
                    // Change_Color entry can end up browsable.
                    foreach ( string _str in new string[]{ "OnText", "Font", "PatternColor", "Pattern", "BackgroundColor", "TextColor",
                            "Language", "Change_Color" })
                    {
                        // The index of the current name feeds both arrays, as in the other
                        // branches.
                        ind = GetShowHideIndex(_str);

                        // All six text, font, pattern and color properties below are hidden for
                        // image styles, in contrast to Generic Square where all six are shown.
                        if (_str == "OnText")
                        {
                            // OnText is hidden with Hidden serialization.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                	new BrowsableAttribute(false),
            				        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "Font")
                        {
                            // Font is hidden with Hidden serialization.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                  new BrowsableAttribute(false),
				                  new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "PatternColor")
                        {
                            // PatternColor is hidden with Hidden serialization.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                            		new BrowsableAttribute(false),
				                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "Pattern")
                        {
                            // Pattern is hidden with Hidden serialization.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind], 
                                new Attribute[] {
                            		new BrowsableAttribute(false),
				                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "BackgroundColor")
                        {
                            // BackgroundColor is hidden with Hidden serialization.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] {
                                  	new BrowsableAttribute(false),
				                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "TextColor")
                        {
                            // TextColor is hidden, completing the hidden text and color group.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new Attribute[] { 
                                  	new BrowsableAttribute(false),
				                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        );
                        }
                        else if (_str == "Language")
                        {
                            // Language becomes read-only with Visible serialization, the same
                            // descriptor Invisible builds. This undoes the editable reset from
                            // before the switch.
                            _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                new ReadOnlyAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)
						        );
                        }
                        else if (_str == "Change_Color")
                        {
                            // The product check wins. When IsProductSupports2Color returns true
                            // for ProductDataInfo.iProductID, Change_Color is hidden whatever
                            // Color_C holds.
                            if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                            {
                                // Hidden with the same pair used for Change_Color on the shape
                                // styles.
                                _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                    new Attribute[] { 
                                			new BrowsableAttribute(false),
				                        	new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						        		);
                            }
                            //Enable Change_Color property only if "NoImage.bmp" not selected
                            else if (SimpleNavigationColorChangeEditor.Color_C != "NoImage.bmp" && SimpleNavigationColorChangeEditor.Color_C != "")
                            {
                                // Color_C is read through the editor's type name, so every button
                                // shares it rather than each one having its own. For example, a
                                // Color_C of "Arrow.bmp" passes both tests and reaches this
                                // branch, and a null Color_C also passes both != tests. This line
                                // looks Change_Color up by name again instead of reusing ind from
                                // the loop.
                                ind = GetShowHideIndex("Change_Color");
                                // Browsable with Visible serialization. Apart from Language, this
                                // is the only descriptor the method lets the designer write out.
                                _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                    new Attribute[] { 
                                        new BrowsableAttribute(true),
				                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) }
                                    );
                            }
                            else
                            {
                                // Reached when Color_C equals "NoImage.bmp" or equals "", with the
                                // product check having returned false.
                                ind = GetShowHideIndex("Change_Color");
                                // Hidden, as under every other style.
                                _nButtonsProps[ind] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[ind],
                                    new Attribute[] { 
                            	        new BrowsableAttribute(false),
				                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }
						            );
                            }
                        }
                    }
                   // There is no default section. The method returns nothing and raises no event,
                   // so its only results are the replaced entries of _nButtonsProps and, for
                   // Invisible, _nbPropFbTag.
                   break;

            }// end switch
        }
    }
}
