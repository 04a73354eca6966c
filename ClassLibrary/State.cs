/*
 * Plain mutable container: preallocated 256-byte Header array, counter, body bytes, strings.
 */
namespace ClassLibrary
{
	public class State
	{
		public byte[] Header = new byte[256];
		public string Method = string.Empty;
		public int Read;

		public byte[] Body { get; set; }

		public string Type { get; set; }
	}
}
