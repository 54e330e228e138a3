/*
 * Holds no fields or methods; only a public parameterless constructor is declared.
 */
namespace QrCodes
{
	public class QrCodeHelper
	{
		public QrCodeHelper()
		{
		}
	}
}
