namespace OpenPOP.POP3
{
	#region enum POP3_AuthUserUnknown
	/// <summary>
	/// Different responses from the server
	/// SUCCESS - user log in was a success
	/// INVALIDUSER - the given user name is unknown by the server
	/// INVALIDPASSWORD - the sever does not accept the password for the user
	/// INVALIDUSERORPASSWORD - both the user and password are invalid
	/// </summary>
	public enum AuthenticationResponse {SUCCESS, INVALIDUSER, INVALIDPASSWORD, INVALIDUSERORPASSWORD};
	#endregion
}
