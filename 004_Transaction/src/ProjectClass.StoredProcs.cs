/*
 * Gives ProjectClass a CreateStoredProcs method whose body is empty, so calling it does nothing.
 */
using Liabrary;

namespace Transaction
{
    public partial class ProjectClass : IProject
    {
        #region Transaction Stored Proc
        public void CreateStoredProcs()
        {
        }
        #endregion
    }
}
