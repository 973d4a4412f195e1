namespace DocumentGenerator
{
    /// <summary>
    /// Provides the ability to format the RefundNotice.
    /// </summary>
    public class RefundNotice : Formatter
    {
        /// <summary>
        /// Overrides the Format method of the base class Formatter.
        /// Then performs the formatting.
        /// </summary>
        /// <returns>
        /// Returns true upon complete formatting otherwise false
        /// </returns>
        public override bool FormatFile()
        {
            // No formatting is done for this document type; this always reports success.
            return true;
        }
    }
}
