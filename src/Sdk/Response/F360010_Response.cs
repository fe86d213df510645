using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.Communication;



namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    /// <summary>
    /// 产品基本信息查询(查询权限)
    /// <summary>
    public class F360010_Response : IResponse
    {
        /// <summary>
        /// use for F360010.
        /// </summary>
        private F360010_Info _f360010_Info;

        /// <summary>
        /// set/get use for F360010.
        /// </summary>
        public F360010_Info F360010_Info
        {
            get { return _f360010_Info; }
            set { _f360010_Info = value; }
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>      
        public F360010_Response()
        {
            // Starts with an empty record so the property is not null before any parse has run.
            this._f360010_Info = new F360010_Info();
        }
        
        /// <summary>
        /// UnPacker解包处理类
        /// </summary>
        /// <param name="unpacker">解包类</param>
        public void Parser(IT2UnPacker unpacker)
        {
            
        }

        /// <summary>
        /// 业务处理类
        /// calss:F360010_Response.
        /// </summary>
        /// <param name="info">对象信息</param>        
        public void Parser(object info)
        {
           // Replaces the whole record rather than merging fields; a non-F360010_Info argument
           // throws InvalidCastException.
           this.F360010_Info = (F360010_Info)info;
        }
    }
}
