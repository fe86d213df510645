using CYVAZA.ProdBranchMgr.Sdk.Command;

namespace CYVAZA.ProdBranchMgr
{
    public class _Context
    {
        /// <summary>
        /// Created on first read of CmdManager and then reused; the null check takes no lock, so two
        /// threads reading it at once could each create one.
        /// </summary>
        private static CommandManager cmdManager = null;
        public static CommandManager CmdManager
        {
            get
            {
                if (cmdManager == null)
                {
                    cmdManager = new CYVAZA.ProdBranchMgr.Sdk.Command.CommandManager();
                }
                return cmdManager;
            }
        }
    }
}
