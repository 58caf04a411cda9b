namespace CommonUI.Helpers
{
    public enum EGatingGroupAssignmentState
    {
        Unassigned, // blue
        Assigned,   // green
        Conflicted,  // red // when one mic is used as ref in more than one gating group
        /// <summary>
        /// Group n has value n + 2: AssignedGatingGroup1 is 3 and AssignedGatingGroup8 is 10.
        /// </summary>
        AssignedGatingGroup1, // gatingnroup 1 selected
        AssignedGatingGroup2, // gatingnroup 2 selected
        AssignedGatingGroup3, // gatingnroup 3 selected
        AssignedGatingGroup4, // gatingnroup 4 selected
        AssignedGatingGroup5, // gatingnroup 5 selected
        AssignedGatingGroup6, // gatingnroup 6 selected
        AssignedGatingGroup7, // gatingnroup 7 selected
        AssignedGatingGroup8, // gatingnroup 8 selected

    }
}
