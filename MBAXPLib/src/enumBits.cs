/*
 * Two data-bit choices: Seven is 0 and Eight is 1.
 */
namespace MBAXPLib
{
	#pragma warning disable 1591

	public enum enumBits
	{
		Seven,
		Eight
	}

	#pragma warning restore 1591
}
