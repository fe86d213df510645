using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.Communication;



namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    /// <summary>
    /// 产品基本信息查询(详细)
    /// <summary>
    public class F360011_Response : IResponse
    {
        /// <summary>
        /// use for F360011.
        /// </summary>
        private F360011_Info _f360011_Info;

        /// <summary>
        /// set/get use for F360011.
        /// </summary>
        public F360011_Info F360011_Info
        {
            get { return _f360011_Info; }
            set { _f360011_Info = value; }
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>      
        public F360011_Response()
        {
            // Starts with an empty record so the property is not null before any parse has run.
            this._f360011_Info = new F360011_Info();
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
        /// calss:F360011_Response.
        /// </summary>
        /// <param name="info">对象信息</param>        
        public void Parser(object info)
        {
           // Replaces the whole record rather than merging fields; a non-F360011_Info argument
           // throws InvalidCastException.
           this.F360011_Info = (F360011_Info)info;
        }
    }
}
