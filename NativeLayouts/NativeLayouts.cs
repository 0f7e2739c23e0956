/*
 * The native string that names a column of a hit table or grid. It holds a pointer to
 * NUL-terminated UTF-16 text that it does not own, so a caller makes one over a pinned C# string
 * (fixed (char* p = name) { fn n = new fn(p); ... }) and nothing is left to free.
 */
namespace NativeLayouts
{
	public unsafe struct fn
	{
		public char* text;

		public fn(char* text)
		{
			this.text = text;
		}

		public override string ToString()
		{
			return this.text == null ? null : new string(this.text);
		}
	}
}
