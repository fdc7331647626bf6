namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Logical AND/OR operators are used to specify if multiple field criterias should evaluate as a single 
    /// criteria, or evaluate to multiple criterias e.g.
    /// 
    ///  
    /// Example using 2 field criteria:
    /// Logical_Operator : AND --> 'author like %Smith%' AND 'description like %IT%'
    /// Logical_Operator : OR  --> 'author like %Smith%' OR 'description like %IT%'
    /// 
    /// Enforcing AND operators only means the search is effectivley evaluating to a single criteria, i.e. 
    /// 
    /// Logical_Operator : AND --> [ ('author like %Smith%') AND ('description like %IT%') ]
    /// 
    /// Whereas having OR operators empowers the search to evaluate to multiple single criteria e.g. 
    /// 
    /// Logical_Operator : OR  --> 'author like %Smith%' OR 'description like %IT%'
    ///                            ~~~~~~~~~~~~~~~~~~~~~OR~~~~~~~~~~~~~~~~~~~~~~~~~~~~
    /// </summary>
    public enum LogicalOperators
    {
        /// <summary>
        /// Join the search fields with the AND operator.
        /// </summary>
        And,

        /// <summary>
        /// Join the search fields with the OR operator.
        /// </summary>
        Or
    }
}
