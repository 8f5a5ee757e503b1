namespace LibCoreCli.Types
{
	public unsafe class CRoundDoubleHelper
	{
		public CRoundDoubleHelper()
		{
		}
	}
}
