/*
 * Formatter subclass whose FormatFile override only returns true.
 */
namespace DocumentGenerator
{
    public class PassengerReceipt : Formatter
    {
        public override bool FormatFile()
        {
            return true;

        }
    }

}
