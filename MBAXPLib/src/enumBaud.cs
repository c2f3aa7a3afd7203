/*
 * Baud rate choices numbered 0 to 11 by declaration order.
 */
namespace MBAXPLib
{
	#pragma warning disable 1591

	public enum enumBaud
	{
		B300,
		B600,
		B1200,
		B2400,
		B4800,
		B9600,
		B14000,
		B19200,
		B38400,
		B56000,
		B57600,
		B115200
	}

	#pragma warning restore 1591
}
