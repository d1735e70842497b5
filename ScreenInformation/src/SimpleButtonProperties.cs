/*
 * Holds the private state of a simple button's properties, in one part of a partial class that
 * declares ICustomTypeDescriptor, and publishes four events. Several colors appear twice: once in
 * a string field and once in a Color field with a matching name. Each event's add and remove
 * accessors update the event's backing delegate field with a compare-and-swap loop. This lets
 * subscribers attach or detach from several threads at once, without a lock and without losing a
 * concurrent change.
 */
using ClassList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using Microsoft.VisualBasic;
using static ClassList.CommonConstants;
namespace ScreenInformation
{
	public partial class SimpleButtonProperties : ICustomTypeDescriptor
	{
		#region "Member Variables For Simple Button"
		private byte _sButtonsPropShapeID;
		private string _sButtonsPropName;
		private string _sButtonsPropId;

		private Size _sButtonsPropSize;
		private Point _sButtonsPropTL;
		private Point _sButtonsPropBR;
		private string _sButtonsTextColor;
		private string _sButtonsBgColor;
		private string _sButtonsPatternColor;
		private Color _sButtonsTextColorValue;
		private Color _sButtonsBgColorValue;
		private Color _sButtonsPatternColorValue;
		private string _sButtonsText;
		private string _sButtonsStyle;
		private string _sButtonsTask;
		private string _sButtonsPattern;
		private Font _sButtonsFont;
		private PropertyDescriptorCollection _sButtonsGlobalizedProps;
		private WhiteSpaceTrimStringConverter _sButtonsWhiteSpaceTrimString;
		//added on 21-08-19
		private string _sButtonsTopLeftColor;
		private string _sButtonsBottomRightColor;
		private Color _sButtonsTopLeftColorValue;
		private Color _sButtonsBottomRightColorValue;
		//added 10-09-19
		private string _sButtonsBottomLeftColor;
		private string _sButtonsTopRightColor;
		private Color _sButtonsBottomLeftColorValue;
		private Color _sButtonsTopRightColorValue;
		private Color _sButtonsBorderColorValue;
		private string _sButtonsBorderColor;
		private string _sButtonsTagA;
		private string _sButtonsTagB;
		private string _sButtonDataType;
		private double _sButtonNumber;
		//added for page navigation for Simple Button
		private string _sButtonFileName;
		//added on 21-08-2019
		private string _sButtonsOfftextFilename;
		private string _sButtonsOfftextPictLibFilename;
		//added on 17-08-2019 , related to offText property
		private string _sbPropSimulation;
		private string _sbPropFbTag;
		private string _sbPropOffTextTopLeftColor;
		private string _sbPropOffTextBottomRightColor;
		private string _sbPropOffTextTopRightColor;
		private string _sbPropOffTextBottomLeftColor;
		private string _sbPropOffTextColor;
		private string _sbPropOffTextBgColor;
		private string _sbPropOffTextPatternColor;
		private string _sbPropOffTextPattern;
		private Font _sbPropOffTextFont;
		private LOGFONT _sbLogFont;
		private Color _sbPropOffTextColorValue;
		private Color _sbPropOffTextBgColorValue;
		private Color _sbPropOffTextPatternColorValue;
		private Color _sbPropOffTextTopLeftColorValue;
		private Color _sbPropOffTextBottomRightColorValue;
		private Color _sbPropOffTextTopRightColorValue;
		private Color _sbPropOffTextBottomLeftColorValue;
		private string _sbNodeName;
		private string _sbRegisterCoilType;
		private string _sbPrefix;
		private int _sbNodeId;
		private string _sbByte;
		private string _ChangeColor;
		private string _ChangeColor_1;
		private string _ChangeColor_off;
		/// <summary>
		/// Backing delegate lists for the four events below. Each is null until its first
		/// subscriber and becomes null again when the last one is removed. The accessors never
		/// modify a list in place; they replace it with a new delegate and leave the old one as it
		/// was.
		/// </summary>
		private IsTagAlreadyPresent _isUndefinedTagPresentEvent;
		private AddUndefinedTagAddress _addTagUndefined;
		private AddDefaultTag _addDefTag;
		private QuickTagData _quickTagData;
		public event IsTagAlreadyPresent _isUndefinedTagPresent
		{
			add
			{
				// Take a snapshot of the current list. If another thread changes the field before
				// the exchange, the loop starts again from the value that CompareExchange reports.
				IsTagAlreadyPresent isUndefinedTagPresentEvent = this._isUndefinedTagPresentEvent;
				IsTagAlreadyPresent expected;
				do
				{
					expected = isUndefinedTagPresentEvent;
					// With a null snapshot, Delegate.Combine returns the new handler itself, so
					// the first subscriber needs no special case.
					IsTagAlreadyPresent updated = (IsTagAlreadyPresent)Delegate.Combine(expected, value);
					// CompareExchange writes updated only when the field still holds expected, and
					// it always returns the value it found. Example: threads A and B both take a
					// null snapshot, and A installs its handler first. B's exchange then finds A's
					// list instead of null, so B loops again and combines its handler onto A's
					// list.
					isUndefinedTagPresentEvent = Interlocked.CompareExchange<IsTagAlreadyPresent>(ref this._isUndefinedTagPresentEvent, updated, expected);
				} while (!ReferenceEquals(isUndefinedTagPresentEvent, expected));
			}
			remove
			{
				IsTagAlreadyPresent isUndefinedTagPresentEvent = this._isUndefinedTagPresentEvent;
				IsTagAlreadyPresent expected;
				do
				{
					expected = isUndefinedTagPresentEvent;
					// Delegate.Remove drops the last matching occurrence of the handler and
					// returns null when that leaves the list empty. Removing a handler that is not
					// in the list returns the same list, so the exchange succeeds at once with no
					// change.
					IsTagAlreadyPresent updated = (IsTagAlreadyPresent)Delegate.Remove(expected, value);
					isUndefinedTagPresentEvent = Interlocked.CompareExchange<IsTagAlreadyPresent>(ref this._isUndefinedTagPresentEvent, updated, expected);
				} while (!ReferenceEquals(isUndefinedTagPresentEvent, expected));
			}
		}
		/// <summary>
		/// Uses the same lock-free add and remove loop as the event above, applied to the
		/// _addTagUndefined field.
		/// </summary>
		public event AddUndefinedTagAddress _addUndefinedTag
		{
			add
			{
				AddUndefinedTagAddress iTempTagUndefined = this._addTagUndefined;
				AddUndefinedTagAddress expected;
				do
				{
					expected = iTempTagUndefined;
					AddUndefinedTagAddress updated = (AddUndefinedTagAddress)Delegate.Combine(expected, value);
					iTempTagUndefined = Interlocked.CompareExchange<AddUndefinedTagAddress>(ref this._addTagUndefined, updated, expected);
				} while (!ReferenceEquals(iTempTagUndefined, expected));
			}
			remove
			{
				AddUndefinedTagAddress iTempTagUndefined = this._addTagUndefined;
				AddUndefinedTagAddress expected;
				do
				{
					expected = iTempTagUndefined;
					AddUndefinedTagAddress updated = (AddUndefinedTagAddress)Delegate.Remove(expected, value);
					iTempTagUndefined = Interlocked.CompareExchange<AddUndefinedTagAddress>(ref this._addTagUndefined, updated, expected);
				} while (!ReferenceEquals(iTempTagUndefined, expected));
			}
		}
		/// <summary>
		/// Uses the same lock-free add and remove loop, applied to the _addDefTag field.
		/// </summary>
		public event AddDefaultTag _sbAddDefTag
		{
			add
			{
				AddDefaultTag addDefTag = this._addDefTag;
				AddDefaultTag expected;
				do
				{
					expected = addDefTag;
					AddDefaultTag updated = (AddDefaultTag)Delegate.Combine(expected, value);
					addDefTag = Interlocked.CompareExchange<AddDefaultTag>(ref this._addDefTag, updated, expected);
				} while (!ReferenceEquals(addDefTag, expected));
			}
			remove
			{
				AddDefaultTag addDefTag = this._addDefTag;
				AddDefaultTag expected;
				do
				{
					expected = addDefTag;
					AddDefaultTag updated = (AddDefaultTag)Delegate.Remove(expected, value);
					addDefTag = Interlocked.CompareExchange<AddDefaultTag>(ref this._addDefTag, updated, expected);
				} while (!ReferenceEquals(addDefTag, expected));
			}
		}
		/// <summary>
		/// Uses the same lock-free add and remove loop, applied to the _quickTagData field.
		/// </summary>
		public event QuickTagData _sbQuickTagData
		{
			add
			{
				QuickTagData quickTagData = this._quickTagData;
				QuickTagData expected;
				do
				{
					expected = quickTagData;
					QuickTagData updated = (QuickTagData)Delegate.Combine(expected, value);
					quickTagData = Interlocked.CompareExchange<QuickTagData>(ref this._quickTagData, updated, expected);
				} while (!ReferenceEquals(quickTagData, expected));
			}
			remove
			{
				QuickTagData quickTagData = this._quickTagData;
				QuickTagData expected;
				do
				{
					expected = quickTagData;
					QuickTagData updated = (QuickTagData)Delegate.Remove(expected, value);
					quickTagData = Interlocked.CompareExchange<QuickTagData>(ref this._quickTagData, updated, expected);
				} while (!ReferenceEquals(quickTagData, expected));
			}
		}
		#endregion
	}
}
