namespace Atlassian.Utilities.Attributes
{
    /// <summary>
    /// Denotes that the API is experimental in nature and is subject to change without notice.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Interface)]
    public class ExperimentalApiAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor for the experimental API attribute.
        /// </summary>
        public ExperimentalApiAttribute() { }
    }
}
