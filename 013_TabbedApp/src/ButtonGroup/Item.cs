/*
 * Holds one selectable option's data: name, description and colour text are fixed at construction,
 * while number, price and quantity stay settable.
 */
namespace ButtonGroup
{
	public class Item
	{
		public Item(string name, string description="", string color=null, long number=0, decimal price=0, int qty=0)
		{
			Name = name;
			Description = description;
			Color = color;
			Number = number;
			Price = price;
			Qty = qty;
		}

		public string Name { get; }
		public string Color { get; }
		public string Description { get; }
		public long Number { get; set; }
		public decimal Price { get; set; }
		public int Qty { get; set; }
	}
}
