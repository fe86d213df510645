/*
 * Holds a single F360035_Info result, created empty in the constructor. The unpacker overload of
 * Parser reads nothing, so the result changes only when the object overload or the setter supplies
 * a new one.
 */
using CYVAZA.ProdBranchMgr.Sdk.Model;

namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    public class F360035_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        private F360035_Info info;

        public F360035_Response()
        {
            F360035_Info = new F360035_Info();
        }

        public F360035_Info F360035_Info
        {
            get { return info; }
            set { info = value; }
        }


        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
        }

        /// <summary>
        /// Replaces the held info rather than merging into it. A non-F360035_Info argument throws
        /// InvalidCastException, and null leaves the property null.
        /// </summary>
        public void Parser(object info)
        {
            F360035_Info = (F360035_Info)info;
        }
    }
}
