namespace soc {
	/// <summary>
	/// Options shared by the compressor and its callers.
	/// </summary>
	internal class Global {
		/// <summary>
		/// Line-feed removal: keep the line breaks, or join all lines.
		/// </summary>
		internal enum LFR { NONE, ALL }

		/// <summary>
		/// Identifier renaming: none, in order, or in shuffled order.
		/// </summary>
		internal enum OBF_TYPE { NONE, NORMAL, SHUFFLE }
	}
}
