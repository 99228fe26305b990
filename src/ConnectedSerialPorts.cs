/*
 * Declares a public class in this namespace that has no members.
 */
namespace BribeRex {
    public class ConnectedSerialPorts {
    }
}
