/*
 * Holds a token name and its text, both set only by the constructor; a default Token leaves both
 * null.
 */
namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
	public struct Token
	{
		public Token(string TokenName, string TokenText)
			: this()
		{
			this.TokenName = TokenName;
			this.TokenText = TokenText;
		}
		public string TokenName { get; private set; }
		public string TokenText { get; private set; }
	}
}
