namespace cyteTra.MiddleTier
{
    public class COUserGroups : EntityBase
    {
        #region Class Functions

        public void Update()
        {
            // The as cast gives null, not an exception, when the entity is another type.
            COUserGroupsUpdate UpdateEntity = MTServices.Instance["UserGroupsUpdate"].GetEntities(null) as COUserGroupsUpdate;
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
