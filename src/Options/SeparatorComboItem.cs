/*
 * Pairs a separator character with a display name taken from resources, so a ComboBox shows the
 * name but holds the char. Static helpers fill such a ComboBox and select an item by its char.
 */
using BelsaTra.App.Properties;
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
	public class SeparatorComboItem
	{
		public string Name
		{
			get;
			set;
		}

		public char Value
		{
			get;
			set;
		}

		public SeparatorComboItem(string name, char value)
		{
			Name = name;
			Value = value;
		}

		/// <summary>
		/// Clears the box, then adds one item for each recognised char in values (comma, period,
		/// space) in array order; any other char adds nothing. Afterwards it selects the item whose
		/// char equals selected. If none matches, the box is left with no selection.
		/// </summary>
		public static void Load(ComboBox comboBox, char[] values, char selected, char otherValue)
		{
			comboBox.Items.Clear();
			SeparatorComboItem itemToSelect = null;
			foreach (char value in values)
			{
				SeparatorComboItem item = null;
				switch (value)
				{
					case ',':
						{
							item = new SeparatorComboItem(Resources.DelimiterComma, value);
							comboBox.Items.Add(item);
							break;
						}
					case '.':
						{
							item = new SeparatorComboItem(Resources.DelimiterPeriod, value);
							comboBox.Items.Add(item);
							break;
						}
					case ' ':
						{
							item = new SeparatorComboItem(Resources.DelimiterSpace, value);
							comboBox.Items.Add(item);
							break;
						}
				}
				if (value == selected)
				{
					itemToSelect = item;
				}
			}
			// The list shows Name, and Value holds the separator char.
			comboBox.DisplayMember = "Name";
			comboBox.ValueMember = "Value";
			if (itemToSelect != null)
			{
				comboBox.SelectedItem = itemToSelect;
			}
		}

		/// <summary>
		/// Selects the first item whose Value equals value; if no item matches, the selection is
		/// left unchanged.
		/// </summary>
		public static void Select(ComboBox comboBox, char value)
		{
			foreach (object item in comboBox.Items)
			{
				SeparatorComboItem separatorComboItem = item as SeparatorComboItem;
				if (separatorComboItem.Value != value)
				{
					continue;
				}
				comboBox.SelectedItem = separatorComboItem;
				return;
			}
		}
	}
}
