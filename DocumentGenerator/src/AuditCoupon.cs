/*
 * Formatter subclass; its FormatFile override performs nothing and always returns true.
 */
namespace DocumentGenerator
{
    public class AuditCoupon : Formatter
    {
       public override bool FormatFile()
        {
              return true;
               
        }
    }
}
