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
			int nIndex = 0;
			//==========================================
			//Remove the properties from being visible
			//==========================================
			//Tables:: Tags
			nIndex = this.GetShowHideIndex("iMaxValue");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			//Tables:: Tags
			nIndex = this.GetShowHideIndex("iMinValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("fMaxValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("fMinValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("hMaxValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("hMinValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("uiMaxValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("uiMinValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("bMaxValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

			//Tables:: Tags
			nIndex = this.GetShowHideIndex("bMinValue_X");
			_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });



			if (this.xyPlotMinimum_X != TagList._Min[(int)ClassList.Normal_Expression_Addresses.NORMAL])
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("iMinValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("fMinValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("hMinValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("uiMinValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("bMinValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			}
			else
			{
				string pDataType = Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this));

				//case the widget type is DINT
				if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.DINT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("iMinValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is HEX
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.HEX))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("hMinValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is UINT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.UINT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("uiMinValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is BIT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.BIT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("bMinValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is REAL
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.REAL))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("fMinValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
			}


			//Handle the min address and name
			if (this.xyPlotMinimum_X != TagList._Min[(int)ClassList.Normal_Expression_Addresses.EXPRESSION])
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MinName_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
			else
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MinName_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}


			if (this.xyPlotMaximum_X != TagList._Max[(int)ClassList.Normal_Expression_Addresses.NORMAL])
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("iMaxValue");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("fMaxValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("hMaxValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("uiMaxValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("bMaxValue_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


			}
			else
			{
				string pDataType = Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this));

				//case the widget type is DINT
				if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.DINT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("iMaxValue");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is HEX
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.HEX))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("hMaxValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is UINT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.UINT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("uiMaxValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is BIT
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.BIT))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("bMaxValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
				//case the widget type is REAL
				else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.REAL))))
				{
					//Table:: Tags
					nIndex = this.GetShowHideIndex("fMaxValue_X");
					_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
				}
			}
			//Handle the max address and name
			if (this.xyPlotMaximum_X != TagList._Max[(int)ClassList.Normal_Expression_Addresses.EXPRESSION])
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MaxName_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
			else
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MaxName_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}




			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
			{
				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MaxAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("MinAddress_X");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

				//Tables:: Tags
				nIndex = this.GetShowHideIndex("TagAddress_Y");
				_xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			}
		}
		#endregion
	}
	
	#endregion

}
