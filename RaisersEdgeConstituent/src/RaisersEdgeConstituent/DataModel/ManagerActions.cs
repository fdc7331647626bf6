/*
 * Names the operations a manager can run on an object, and each one except None carries its
 * description text.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum ManagerActions
    {
        /// <summary>
        /// None has no description and, being first, has the value 0, so it is the enum's default.
        /// </summary>
        None,

        [ComponentModelDescription("Create")]
        Create,

        [ComponentModelDescription("Update")]
        Update,

        /// <summary>
        /// The combined action's description joins the two single descriptions with a comma.
        /// </summary>
        [ComponentModelDescription("Create,Update")]
        CreateOrUpdate,

        [ComponentModelDescription("Delete")]
        Delete
    }
}
