namespace DspLib {
    public static class DataSplitter {
        /// <summary>
        /// Returns the fields of the first "[field|field|...]" frame that starts at or after
        /// startIndex, or no fields when there is no complete frame there.
        /// </summary>
        public static string[] data(string s, int startIndex) {
            int open = s.IndexOf('[', startIndex);
            int close = open < 0 ? -1 : s.IndexOf(']', open);
            if (close < 0) {
                return new string[0];
            }
            return s.Substring(open + 1, close - open - 1).Split('|');
        }
    }
}
