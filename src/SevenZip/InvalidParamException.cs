/*
 * ApplicationException subclass whose only constructor fixes the message to "Invalid Parameter".
 */
namespace SevenZip
{
	using System;

	class InvalidParamException : ApplicationException
	{
		public InvalidParamException(): base("Invalid Parameter") {}
	}
}
