/*
 * Builds the list of properties a PropertyGrid shows for the XY plot object, through
 * ICustomTypeDescriptor. HideShowProperties caches a globalized copy of the base descriptors and
 * an array copied from it. It then walks the cached list by property name, replacing array entries
 * with read-only or non-browsable descriptors and calling helper methods for related properties.
 * The cached collection, the array and the last culture name are fields kept across calls, so the
 * array keeps replacements made by earlier calls. Indexes looked up by name are used on both the
 * collection and the array, which works because the array is copied in the same order.
 */
using System;
using System.ComponentModel;
using System.Threading;

using System.Windows;
namespace ScreenInformation
{
public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
{

  


    #region Hide/Show Properties

        /// <summary>
        /// Used to hide/show properties of the object being shown in the 
        /// PropertyGrid control.  This method is called by the following 
        /// methods:
        /// 
        /// 1.  The PropertyGrid control itself to get the hide/show properties.
        /// 2.  The ShowHideProperty to hide/show a specific property.
        /// </summary>
        /// <param name="pBaseProps">A PropertyDescriptorCollection containing 
        ///     all of the object's base properties</param>
        /// <returns>A PropertyDescriptorCollection containing the properties 
        ///     to be seen in the PropertyGrid control.</returns>
        private System.ComponentModel.PropertyDescriptorCollection 
                HideShowProperties(
                    System.ComponentModel.PropertyDescriptorCollection 
                        pBaseProps)
        {
            #region XYPlot Properties
            // we only want to create the globalized properties once
            // for hide/show properties
            if (_xyPlotPropGlobalizedProps == null)
            {
                // create the globalized properties collection
                _xyPlotPropGlobalizedProps = 
                    new System.ComponentModel.PropertyDescriptorCollection(
                        null);

                // add each of the base properties, globalized when the culture changed
                foreach (System.ComponentModel.PropertyDescriptor pi in
                                pBaseProps)
                {
                    // A base descriptor is wrapped in a GlobalizedPropertyDescriptor only when the
                    // stored culture name differs from the current UI culture. The wrapper is
                    // given the stored name, not the current one. The comparison runs only while
                    // the cache is null, so a later culture change does not rebuild the
                    // collection.
                    if (_xyPlotLastCulture != 
                            Thread.CurrentThread.CurrentUICulture.Name)
                        _xyPlotPropGlobalizedProps.Add(  
                            new GlobalizedPropertyDescriptor(
                                pi, _xyPlotLastCulture));
                    else
                        _xyPlotPropGlobalizedProps.Add(pi);
                }
            }

            // now go through our globalized properties and copy them
            // to our properties array
            for (int i = 0; i < _xyPlotPropGlobalizedProps.Count; i++)
            {
                // The null check means the copy happens at most once, on the first pass of this
                // loop. If the cached collection is empty, the loop body never runs and the array
                // stays null.
                if (_xyPlotPropProps == null)
                {
                    _xyPlotPropProps =
                        new System.ComponentModel.PropertyDescriptor[
                            _xyPlotPropGlobalizedProps.Count];
                    // The array starts as an entry-for-entry copy of the collection. Because of
                    // this, an index found for a name points to the same property in both, which
                    // the replacements below depend on.
                    _xyPlotPropGlobalizedProps.CopyTo(_xyPlotPropProps, 0);
                }
            }

            #endregion XYPlot Properties

            #region Controller Changes
           
             // Each matching name triggers its own adjustment, and several names can call helpers
             // that take the current position i. A property that is absent from the collection
             // simply causes no change.
             for (int i = 0; i < _xyPlotPropGlobalizedProps.Count; i++)
             {
                 if (_xyPlotPropGlobalizedProps[i].Name == "DataTypesx_axis")
                 {
                     ShowHideDataTypeMinMaxProperties(i);
                     ShowHideReferenceLineProperties(i);

                 }
                 if (_xyPlotPropGlobalizedProps[i].Name == "DataTypesy_axis")
                 {
                     ShowHideDataTypeMinMaxPropertiesY(i);
                     ShowHideReferenceLine_YProperties(i);
                 }
                 if (_xyPlotPropGlobalizedProps[i].Name == "ShowLabel"){ShowHideShowLabelProperties();}
                 if (_xyPlotPropGlobalizedProps[i].Name == "ShowRefLine"){ShowHideShowReferenceLineProperties();}
                 if (_xyPlotPropGlobalizedProps[i].Name == "Name")
                 {
                     int index = GetShowHideIndex("Name");

                     // Each replacement is built from the cached globalized descriptor, not from
                     // the array entry. Repeated calls therefore produce the same descriptor
                     // instead of piling attributes onto earlier replacements. Name ends up
                     // read-only and is left out of designer serialization.
                     _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(
                                            this.GetType(),
                                            _xyPlotPropGlobalizedProps[index],
                                            new ReadOnlyAttribute(true),
                                            new DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden));
                 }
                
                 if (_xyPlotPropGlobalizedProps[i].Name == "Id")
                 {
                     int index = GetShowHideIndex("Id");
                     // Id gets the same treatment as Name: it is shown read-only and not
                     // serialized by the designer.
                     _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(
                                            this.GetType(),
                                            _xyPlotPropGlobalizedProps[index],
                                            new ReadOnlyAttribute(true),
                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    
                 }
                
                 // When the IEC ladder flag is set, TagAddress is hidden from the grid. This is
                 // triggered by reaching the Id entry, not the TagAddress entry, so TagAddress is
                 // hidden only if Id is present.
                 if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                 {
                     if (_xyPlotPropGlobalizedProps[i].Name == "Id")
                     {
                         int index = GetShowHideIndex("TagAddress");
                         _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(
                                                this.GetType(),
                                                _xyPlotPropGlobalizedProps[index],
                                                new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                         
                         
                     }
                 }
                 // NoofTags is removed from the grid by BrowsableAttribute(false), unlike Name and
                 // Id, which stay visible.
                 if (_xyPlotPropGlobalizedProps[i].Name == "NoofTags")
                 {
                     int index = GetShowHideIndex("NoofTags");
                     _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(
                                            this.GetType(),
                                            _xyPlotPropGlobalizedProps[index],
                                            new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                   
                 }
                 if (_xyPlotPropGlobalizedProps[i].Name == "Tag")
                 {
                     int index = GetShowHideIndex("Tag");
                     // Tag is hidden from the grid and from designer serialization, the same way
                     // as NoofTags.
                     _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(
                                            this.GetType(),
                                            _xyPlotPropGlobalizedProps[index],
                                            new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                   
                 }
                 // This replacement is outside any name check, so it runs on every pass of the
                 // loop and rebuilds the same hidden StyleXYPlot descriptor each time. The result
                 // is the same as doing it once.
                 int index1 = GetShowHideIndex("StyleXYPlot");
                 _xyPlotPropProps[index1] = TypeDescriptor.CreateProperty(
                                        this.GetType(),
                                        _xyPlotPropGlobalizedProps[index1],
                                        new BrowsableAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                 // ShowHideNewStyle runs after the StyleXYPlot entry has already been replaced
                 // with its hidden form on this pass.
                 if (_xyPlotPropGlobalizedProps[i].Name == "StyleXYPlot") ShowHideNewStyle();
             }

            #endregion Controller Changes

            // return the properties back to the property grid
            _xyPlotLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // The culture name is recorded before returning, so the next call compares against the
            // culture this call saw. The array is null only when the collection had no entries.
            // Otherwise a new collection wraps the array, so the grid sees the current
            // replacements.
            if (_xyPlotPropProps == null)
                return _xyPlotPropGlobalizedProps;
            else
                return new System.ComponentModel.PropertyDescriptorCollection(
                        _xyPlotPropProps);
        }

        #endregion

    }
}
