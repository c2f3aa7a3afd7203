/*
 * Defines the option sets for a connection: TCP/IP or one of thirty-two numbered ports, RTU or
 * ASCII mode, parity, RTS handling and stop bits, all with implicit values.
 */
namespace MBAXPLib
{
    public enum enumConnection
    {
        /// <summary>
        /// TCP_IP is 0, so each PortN has the underlying value N (Port12 is 12); reordering members
        /// would shift these values.
        /// </summary>
        TCP_IP,
        Port1,
        Port2,
        Port3,
        Port4,
        Port5,
        Port6,
        Port7,
        Port8,
        Port9,
        Port10,
        Port11,
        Port12,
        Port13,
        Port14,
        Port15,
        Port16,
        Port17,
        Port18,
        Port19,
        Port20,
        Port21,
        Port22,
        Port23,
        Port24,
        Port25,
        Port26,
        Port27,
        Port28,
        Port29,
        Port30,
        Port31,
        Port32
    }
    public enum enumMode
    {
        RTU,
        ASCII
    }
    public enum enumParity
    {
        NONE,
        ODD,
        EVEN
    }
    public enum enumRTSControl
    {
        RTSDisable,
        RTSEnable,
        RTSToggle
    }
    public enum enumStopBits
    {
        /// <summary>
        /// One is 0 and Two is 1, so the underlying value is not the stop-bit count.
        /// </summary>
        One,
        Two
    }
}
