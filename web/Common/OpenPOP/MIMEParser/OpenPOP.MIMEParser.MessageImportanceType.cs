namespace OpenPOP.MIMEParser
{
	/// <summary>
	/// Identification number of the different type of importance of a mail.
	/// Hogher = more important then lower.
	/// </summary>
	public enum MessageImportanceType
	{
		/// <summary>
		/// This message is very important and should be read first.
		/// </summary>
		HIGH = 5,
		
		/// <summary>
		/// This is a normal messages. The default for all messages.
		/// </summary>
		NORMAL = 3,
		
		/// <summary>
		/// This messages is not very important and may be read last.
		/// </summary>
		LOW = 1
	};
}
