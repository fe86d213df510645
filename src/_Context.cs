using CYVAZA.ProdBranchMgr.Sdk.Command;

namespace CYVAZA.ProdBranchMgr
{
    public class _Context
    {
        /// <summary>
        /// Created on first read of CmdManger and then reused; the null check takes no lock, so two
        /// threads reading it at once could each create one.
        /// </summary>
        private static CommandManager cmdManger = null;
        public static CommandManager CmdManger
        {
            get
            {
                if (cmdManger == null)
                {
                    cmdManger = new CYVAZA.ProdBranchMgr.Sdk.Command.CommandManager();
                }
                return cmdManger;
            }
        }
    }
}
