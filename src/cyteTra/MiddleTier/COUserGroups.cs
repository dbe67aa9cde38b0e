/*
 * Update hands the work to the entry that the MTServices singleton returns for the key
 * "UserGroupsUpdate", calling its GetEntities with a null argument.
 */
namespace cyteTra.MiddleTier
{
    public class COUserGroups : EntityBase
    {
        #region Class Functions

        public void Update()
        {
            MTServices.Instance["UserGroupsUpdate"].GetEntities(null);
        }

        #endregion Class Functions
    }
    public class COUserGroupsUpdate : EntityBase
    {
        #region Class Properties

        #endregion Class Properties

        #region Class functions
        #endregion Class functions
    }
}
