using System;

namespace ClassList
{
	/// <summary>
	/// A property name with its display order; PropertySorter sorts a list of these by order.
	/// </summary>
	public class PropertyOrderPair : IComparable
	{
		private int _order;
		private string _name;

		public PropertyOrderPair(string name, int order)
		{
			_order = order;
			_name = name;
		}

		public string Name
		{
			get { return _name; }
		}

		public int CompareTo(object obj)
		{
			int otherOrder = ((PropertyOrderPair)obj)._order;
			if (otherOrder == _order)
				return string.Compare(_name, ((PropertyOrderPair)obj)._name);
			return _order.CompareTo(otherOrder);
		}
	}
}
