/*
 * Holds the editable settings of one ladder block (its name, execution type, comment colours and
 * font) and presents them to a property grid through ICustomTypeDescriptor. The execution type and
 * both comment colours are stored as indices and converted to and from display values through List
 * helpers on every get or set. When CommonConstants.g_Support_IEC_Ladder is set, the type cannot
 * be changed from the grid, and the three comment properties are replaced by hidden,
 * non-serialized descriptors. The nested LadderType converter turns BlockType into a closed
 * drop-down whose choices depend on the product ID and the same IEC flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using ClassList;


namespace ScreenInformation
{
	///---------------------------------------------------------------------
	/// <summary>
	/// 	Class Name				: LadderScreenProperties
	/// 
	/// 	Purpose of the class	: This class contains the properties of ladder
	/// 
	/// 	creation date			: 06/29/2006
	/// </summary>
	///----------------------------------------------------------------------

	public class LadderScreenProperties : ICustomTypeDescriptor
	{
		private string _toPropId;
		/// <summary>
		/// Index of the execution type; BlockType rebuilds its string from this index on every read
		/// in both modes.
		/// </summary>
		private int _toPropTypeIndex;
		private Color _toPropCommentTextColor;
		/// <summary>
		/// Index form of the comment text colour; CommentTextColor reads from it, and its setter
		/// rewrites it.
		/// </summary>
		private int _toPropColorIndex;
		private Color _toPropCommentBackColor;
		/// <summary>
		/// Index form of the comment background colour, used by CommentTextBackColor in the same
		/// way.
		/// </summary>
		private int _toPropBackColorIndex;
		private Font _toPropCommentTextFont;
		/// <summary>
		/// Cache of descriptors built on the first HideShowProperties call; later calls reuse it
		/// instead of rebuilding from the descriptors passed to them.
		/// </summary>
		private PropertyDescriptorCollection _toPropGlobalizedProps;
		/// <summary>
		/// Last non-IEC BlockType string, starting at the first entry of List.ListofBlockTypes and
		/// overwritten from the index on each read.
		/// </summary>
		string _toPropType = List.ListofBlockTypes[0];
		/// <summary>
		/// Last IEC BlockType string; the IEC setter compares against it, so it holds whatever the
		/// most recent read produced.
		/// </summary>
		string _toPropTypeForIEC = List.ListofBlockTypesForIEC[0];
		ResourceManager _toPropResource = new ResourceManager(typeof(ScreenInformation.LadderScreenProperties));    
		/// <summary>
		/// Copy of the cached descriptors with the comment properties hidden; it is created only in
		/// IEC mode and, when present, is returned instead of the cache.
		/// </summary>
		private PropertyDescriptor[] _toPropProps = null;
		/// <summary>
		/// Empty until HideShowProperties first finishes, so on the first call any UI culture with
		/// a non-empty name causes every descriptor to be wrapped in GlobalizedPropertyDescriptor.
		/// </summary>
		string _toPropLastCulture = string.Empty;
		
		[MergableProperty(false)]
		[GlobalizedCategoryAttribute("CatDesign")]
		public string BlockName
		{
			get
			{
				return _toPropId;
			}
			set
			{
				_toPropId = value;
			}
		}

		[MergableProperty(false)]
		[GlobalizedCategoryAttribute("CatDesign")]
		[TypeConverter(typeof(LadderType))]
		public string BlockType
		{
			get
			{
				if(CommonConstants.g_Support_IEC_Ladder)
				{
					_toPropTypeForIEC = List.GetLadderTypeFromIndex(_toPropTypeIndex);
					return _toPropTypeForIEC;
				}
				else
				{
					_toPropType = List.GetLadderTypeFromIndex(_toPropTypeIndex);
					return _toPropType;
				}
			}
			set
			{
				// In IEC mode the value is never stored; picking a different entry only shows the
				// message, and the grid keeps showing the type taken from the index.
				if(CommonConstants.g_Support_IEC_Ladder)
				{
					if(_toPropTypeForIEC != value)
					{
						MessageBox.Show("Logic block execution type can not be modified.","Information",
							MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					// Storing the string and deriving the index keeps BlockTypeIndex in step, and
					// the next read rebuilds the string from that index.
					_toPropType = value;
					_toPropTypeIndex = List.GetLadderTypeIndex(_toPropType);
				}
			}
		}

		/// <summary>
		/// Hidden from the grid; lets code set the type by index directly, which also works in IEC
		/// mode, where the BlockType setter refuses changes.
		/// </summary>
		[GlobalizedCategoryAttribute("CatDesign")]
		[Browsable(false)]
		public int BlockTypeIndex
		{
			get
			{
				return _toPropTypeIndex;
			}
			set
			{
				_toPropTypeIndex = value;
			}
		}
	
		[MergableProperty(false)]
		[GlobalizedCategoryAttribute("CatAppearance")]
		public Color CommentTextColor
		{
			get 
			{
				// Rebuilt from the stored index on each read. If List maps the colour to a
				// KnownColor, the named known-colour form is returned; when the mapping gives 0,
				// the plain colour from the index is returned instead.
				_toPropCommentTextColor = List.SetCommentTextColorIndex(_toPropColorIndex);
				KnownColor kcolorName;
				kcolorName = (KnownColor)(0);
				kcolorName = List.GetCommentTextColorName_Index(_toPropCommentTextColor);
				_toPropCommentTextColor = Color.FromKnownColor(kcolorName);
			
				if(kcolorName != 0)
				{					
					return(_toPropCommentTextColor);
				}
				else
				{					
					return(_toPropCommentTextColor = List.SetCommentTextColorIndex(_toPropColorIndex));
				}
			}
			set 			
			{
				_toPropCommentTextColor = value;
				// The colour itself is not kept between reads; only the index derived here
				// survives, so the next get returns whatever that index maps back to.
				_toPropColorIndex = List.GetCommentTextColorIndex(_toPropCommentTextColor);
			}
		}

		
		/// <summary>
		/// To read only the Comment Color Index Value
		/// </summary>
		[Browsable(false)] 
		[GlobalizedCategoryAttribute("CatAppearance")]
		public int CommentColorIndex 
		{
			// Hidden from the grid; lets code read or set the text colour by index directly.
			get { return _toPropColorIndex;  }
			set { _toPropColorIndex = value; }
		}
		
		[MergableProperty(false)]		
		[GlobalizedCategoryAttribute("CatAppearance")]
        public Color CommentTextBackColor
		{
			get 
			{
				// Same round trip as CommentTextColor, applied to the background index with the
				// same List helpers.
				_toPropCommentBackColor = List.SetCommentTextColorIndex(_toPropBackColorIndex);
				KnownColor kcolorName;
				kcolorName = (KnownColor)(0);
				kcolorName = List.GetCommentTextColorName_Index(_toPropCommentBackColor);
				_toPropCommentBackColor = Color.FromKnownColor(kcolorName);

                if (kcolorName != (KnownColor)(0))
				{					
					return(_toPropCommentBackColor);
				}
				else
				{
					return(_toPropCommentBackColor = List.SetCommentTextColorIndex(_toPropBackColorIndex));	
				}
			}
			set 
			{
				_toPropCommentBackColor = value;
				_toPropBackColorIndex = List.GetCommentTextColorIndex(_toPropCommentBackColor);
			}
		}
		
		[Browsable(false)] 
		[GlobalizedCategoryAttribute("CatAppearance")]
		public int CommentBackColorIndex 
		{
			// Hidden background index, read by CommentTextBackColor on every get.
			get { return _toPropBackColorIndex;  }
			set { _toPropBackColorIndex = value; }
		}
  

		[GlobalizedCategoryAttribute("CatAppearance")]
		[MergableProperty(false)]
        public Font CommentFont
		{
			// Stored as given with no conversion; HideShowProperties hides it in IEC mode.
			get {return _toPropCommentTextFont; }
			set {_toPropCommentTextFont =  value; }
		}
	
		#region ICustomTypeDescriptor Members
		
		/// <summary>
		/// Common method for Hide and Show properties depend upon some condition
		/// </summary>
		/// <param name="pBaseProps"></param>
		/// <returns></returns>
		private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
		{
			// First call only: fills the cache from pBaseProps, wrapping each descriptor for
			// localisation unless the UI culture name equals the last recorded one.
			if (_toPropGlobalizedProps == null)
			{
				_toPropGlobalizedProps = new PropertyDescriptorCollection(null);
				foreach (PropertyDescriptor oDescriptor in pBaseProps)
				{
					if(_toPropLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)	
						_toPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oDescriptor,_toPropLastCulture));
					else										
						_toPropGlobalizedProps.Add(oDescriptor);	
				}
			}//end of if

			// The loop does work only in IEC mode; otherwise the cache is returned as built.
			for (int intLoopProp=0;intLoopProp < _toPropGlobalizedProps.Count;intLoopProp++)
			{
                if (CommonConstants.g_Support_IEC_Ladder)
				{
					// The array is copied once and kept, so the hidden replacements persist across
					// later calls.
					if(_toPropProps == null)
					{
						_toPropProps = new PropertyDescriptor[_toPropGlobalizedProps.Count];
						_toPropGlobalizedProps.CopyTo(_toPropProps,0);
					}
					// Each match looks up its own position by name and swaps in a descriptor with
					// Browsable false and serialization Hidden, so the grid omits the property and
					// the designer does not write it.
					if(_toPropGlobalizedProps[intLoopProp].Name == "CommentFont")
					{
						int iIndex = GetShowHideIndex("CommentFont");
						_toPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),_toPropGlobalizedProps[iIndex],new Attribute[]{new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});					
					}

					if(_toPropGlobalizedProps[intLoopProp].Name == "CommentTextBackColor")
					{
						int iIndex = GetShowHideIndex("CommentTextBackColor");
						_toPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),_toPropGlobalizedProps[iIndex],new Attribute[]{new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});					
					}
					if(_toPropGlobalizedProps[intLoopProp].Name == "CommentTextColor")
					{
						int iIndex = GetShowHideIndex("CommentTextColor");
						_toPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),_toPropGlobalizedProps[iIndex],new Attribute[]{new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});					
					}
				}
			}
			_toPropLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
			// Returns the IEC variant when it exists, otherwise the cache.
			if(_toPropProps == null)	
				return _toPropGlobalizedProps;
			else
				return new PropertyDescriptorCollection(_toPropProps);
			
		}//end of HideShowProperties

		/// <summary>
		/// For showing and hiding properties depending upon some condition
		/// </summary>
		/// <param name="attributes"></param>
		/// <returns></returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// Both GetProperties overloads fetch base descriptors with noCustomTypeDesc true,
			// which avoids calling back into this class; after the first call the cache decides
			// the result, so the attributes filter affects only the first build.
			return HideShowProperties(TypeDescriptor.GetProperties(this,attributes,true));
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return HideShowProperties(TypeDescriptor.GetProperties(this,true));
		}

		public TypeConverter GetConverter()
		{
			// These members return the standard reflection-based results with noCustomTypeDesc
			// true and add no custom behaviour.
			return TypeDescriptor.GetConverter(this,true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this,attributes,true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this,true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this,true);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// Every descriptor, whether hidden or wrapped, belongs to this same instance.
			return this;
		}

		/// <summary>
		/// To get the index to show and hide properties
		/// </summary>
		/// <param name="pPropertyName"></param>
		/// <returns></returns>
		private int GetShowHideIndex(string pPropertyName)
		{
			// Linear search by name that returns Count when the name is absent, so callers must
			// pass a name known to be present, as HideShowProperties does after matching it.
			int iLoop;
            for (iLoop = 0; iLoop < _toPropGlobalizedProps.Count; iLoop++)
			{
				if(_toPropGlobalizedProps[iLoop].Name == pPropertyName)
				{
					break;
				}
			} //end of for loop
			return iLoop;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this,true);
		}
		public object GetEditor (Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this,editorBaseType,true);
		}
		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this,true);
		}
		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this,true);
		}
		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this,true);
		}

		#endregion
		#region LadderType
		public class LadderType : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			/// <summary>
			/// Returning true makes the grid show BlockType as a closed drop-down limited to the
			/// standard values.
			/// </summary>
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}
			
			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
                // With g_Support_IEC_Ladder set, every branch returns ListofBlockTypesForIEC.
                // Otherwise, IsProductFL005MicroPLCBase products with hardware interrupts get
                // ListofBlockTypes_2 and those without get ListofBlockTypes_1; other products
                // passing IsProductSupport_IOInterrupt_Block1 get ListofBlockTypes, and the rest
                // get ListofBlockTypes_1.
                if(ClassList.CommonConstants.IsProductFL005MicroPLCBase(ClassList.CommonConstants.ProductDataInfo.iProductID))
					if(ClassList.CommonConstants.IsHwIntrSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						    return(new StandardValuesCollection(List.ListofBlockTypesForIEC));
                        else
                            return(new StandardValuesCollection(List.ListofBlockTypes_2));
					else
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						    return(new StandardValuesCollection(List.ListofBlockTypesForIEC));
                        else
						    return(new StandardValuesCollection(List.ListofBlockTypes_1));
				else
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        return (new StandardValuesCollection(List.ListofBlockTypesForIEC));
                    else
                        if (ClassList.CommonConstants.IsProductSupport_IOInterrupt_Block1(ClassList.CommonConstants.ProductDataInfo.iProductID))
                            return (new StandardValuesCollection(List.ListofBlockTypes));
                        else
                            return (new StandardValuesCollection(List.ListofBlockTypes_1));
			}

		} //end of Ladder Type Nested Class
		#endregion

	}//end of LadderScreenProperties
 
}//end of namespace
