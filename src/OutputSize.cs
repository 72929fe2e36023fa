namespace ShrinkIt
{
	/// <summary>
	/// A preset output size, shown by name and size in the size list.
	/// </summary>
	public class OutputSize
	{
		public int index;
		public string name;
		public int width;
		public int height;

		public OutputSize(int index, string name, int width, int height)
		{
			this.index = index;
			this.name = name;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return name + " (" + width + "x" + height + ")";
		}
	}
}
