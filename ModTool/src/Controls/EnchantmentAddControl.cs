namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for EnchantmentAddControl.
	/// </summary>
	public partial class EnchantmentAddControl : CreateAddControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EnchantmentAddControl"/> class.
		/// </summary>
		public EnchantmentAddControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}

		/// <summary>
		/// Get data source.
		/// </summary>
		/// <returns></returns>
		protected override object GetDataSource()
		{
			// Items are changed in place, so each call rewrites DisplayName on the base data
			// source's own objects.
			object DataSource = base.GetDataSource();

			// A null or non-enumerable source is returned untouched, and items that are not
			// enchantments are skipped.
			if (DataSource is System.Collections.IEnumerable)
			{
				foreach (object Item in (DataSource as System.Collections.IEnumerable))
				{
					if (Item is ContentModel.Enchantment)
					{
						// Example: Ward 2 and Quality 5 give "<friendly path> (Ward = 2, Quality =
						// 5)". A null Key gives "N/A".
						if ((Item as ContentModel.Enchantment).Key != null)
							(Item as ContentModel.Enchantment).DisplayName = string.Format("{0} (Ward = {1}, Quality = {2})", Storage.SelectionTreeHelper.GetFriendlyPathName((Item as ContentModel.Enchantment).Key.SelectionPath), (Item as ContentModel.Enchantment).Ward, (Item as ContentModel.Enchantment).Quality);
						else
							(Item as ContentModel.Enchantment).DisplayName = "N/A";
					}
				}
			}

			return DataSource;
		}
	}
}
