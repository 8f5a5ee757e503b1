using CoreCli.GkInterProcess;

namespace LibCommonCs.GkInterProcess.impl
{
	// A message this side sends through the inter-process channel: its kind and its body.
	public interface IInterProcessMessage : IGkMessage
	{
	}

	// The data a message carries.
	public interface IInterProcessMessageBody : IGkMessageBody
	{
	}
}
