/*
 * The shape of the JSON object that SerialConfig loads and saves. data is the data-bit count, and
 * the other strings are the dialog's combo texts, such as "1.5bit".
 */
namespace BribeRex {
    /// <summary>
    /// settings\SerialConfig.json の中身です。
    /// </summary>
    public class SerialSettings {
        public string serialPortName { get; set; }
        public int baudrate { get; set; }
        public int data { get; set; }
        public string parityBit { get; set; }
        public string stopBit { get; set; }
        public string dataFlowControl { get; set; }
    }
}
