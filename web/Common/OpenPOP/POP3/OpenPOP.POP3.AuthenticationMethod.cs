namespace OpenPOP.POP3
{
	#region enum AuthenticationMethods
	/// <summary>
	/// The methods this POPClient can use for authentication
	/// USERPASS means USER+PASS command login
	/// APOP means APOP login in case POP3 server supports it
	/// TRYBOTH tries APOP first and then USERPASS if APOP fails
	/// </summary>
	public enum AuthenticationMethod {USERPASS, APOP, TRYBOTH};
	#endregion
}
