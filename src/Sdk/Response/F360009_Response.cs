using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.Communication;



namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    /// <summary>
    /// 获取下拉列表信息
    /// <summary>
    public class F360009_Response : IResponse
    {
        /// <summary>
        /// use for F360009.
        /// </summary>
        private F360009_Info _f360009_Info;

        /// <summary>
        /// set/get use for F360009.
        /// </summary>
        public F360009_Info F360009_Info
        {
            get { return _f360009_Info; }
            set { _f360009_Info = value; }
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>      
        public F360009_Response()
        {
            // Starts with an empty record so the property is not null before any parse has run.
            this._f360009_Info = new F360009_Info();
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
        /// calss:F360009_Response.
        /// </summary>
        /// <param name="info">对象信息</param>        
        public void Parser(object info)
        {
           // Replaces the whole record rather than merging fields; a non-F360009_Info argument
           // throws InvalidCastException.
           this.F360009_Info = (F360009_Info)info;
        }
    }
}
