namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	// A configuration screen item holding one value, as the raw parameter interfaces create them.
	public interface IScrItem<T>
	{
	};
}
