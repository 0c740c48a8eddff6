namespace DorleMex
{
	/// <summary>
	/// Holds the channel, point, voltage and count values of listed points.
	/// </summary>
	public class ListPointData
	{
		/// <summary>
		/// Fixed at 64 entries; the parsers index by line, so a response can hold at most 64 lines.
		/// </summary>
		public int[] chan = new int[64];
		public int[] point = new int[64];
		public double[] volts = new double[64];
		public double[] counts = new double[64];
		public ListPointData()
		{
		}
	}
}
