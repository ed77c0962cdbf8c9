/*
 * ApplicationException subclass whose only constructor fixes the message to "Data Error".
 */
namespace SevenZip
{
	using System;

	class DataErrorException : ApplicationException
	{
		public DataErrorException(): base("Data Error") {}
	}
}
