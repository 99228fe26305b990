/*
 * One entry of the outbound list; Json.NET uses these property names as the JSON keys.
 */
namespace BribeRex {
    /// <summary>
    /// settings\OutboundConfig.json (配列) の一要素です。
    /// </summary>
    public class OutboundSettings {
        public string processName { get; set; }
        public string connectionType { get; set; }
        public string invokeTiming { get; set; }
    }
}
