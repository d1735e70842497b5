using System;
using System.ComponentModel;
namespace ScreenInformation
{
	//============================================================================
	//============================================================================
	#region Property: EditorClass_xyPlot
	// ICustomTypeDescriptor and property delegate

	public partial class xyPlotProperties : System.ComponentModel.ICustomTypeDescriptor
	{
		#region ShowHideMinMax
		//=================================
		private void ShowHideDataTypeMinMaxProperties(int pIndex)
		{
			int pHandlerIndex = 0;
			//==========================================
			//Remove the properties from being visible
			//==========================================
			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("iMaxValue");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("iMinValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("fMaxValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("fMinValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("hMaxValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("hMinValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("uiMaxValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("uiMinValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("bMaxValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			pHandlerIndex = this.GetShowHideIndex("bMinValue_X");
			_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });



			if (this.xyPlotMinimum_X != TagList._Min[(int)ClassList.Normal_Expression_Addresses.NORMAL])
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("iMinValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("fMinValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("hMinValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("uiMinValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("bMinValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			}
			else
			{
				string pDataType = Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this));

				//case the widget type is DINT
				if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.DINT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("iMinValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is HEX
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.HEX))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("hMinValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is UINT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.UINT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("uiMinValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is BIT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.BIT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("bMinValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is REAL
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.REAL))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("fMinValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
			}


			//Handle the min address and name
			if (this.xyPlotMinimum_X != TagList._Min[(int)ClassList.Normal_Expression_Addresses.EXPRESSION])
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MinName_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
			else
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MinName_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}


			if (this.xyPlotMaximum_X != TagList._Max[(int)ClassList.Normal_Expression_Addresses.NORMAL])
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("iMaxValue");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("fMaxValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("hMaxValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("uiMaxValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("bMaxValue_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			}
			else
			{
				string pDataType = Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this));

				//case the widget type is DINT
				if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.DINT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("iMaxValue");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is HEX
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.HEX))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("hMaxValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is UINT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.UINT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("uiMaxValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is BIT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.BIT))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("bMaxValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is REAL
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.REAL))))
				{
					//Table:: Tags
					pHandlerIndex = this.GetShowHideIndex("fMaxValue_X");
					_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
			}
			//Handle the max address and name
			if (this.xyPlotMaximum_X != TagList._Max[(int)ClassList.Normal_Expression_Addresses.EXPRESSION])
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MaxName_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
			else
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MaxName_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}




			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
			{
				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				pHandlerIndex = this.GetShowHideIndex("TagAddress_Y");
				_xyPlotPropProps[pHandlerIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[pHandlerIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
		}
		#endregion
	}
	
	#endregion

}
