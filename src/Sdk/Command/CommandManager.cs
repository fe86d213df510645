/*
 * Turns each backend function code into a command object that callers can run with a typed
 * request. Every property getter builds a new WorkCommand around a lambda that passes the request
 * to HsufContext.ApiHandler.Execute, naming the response class the handler should fill. The lambda
 * then returns just the payload property of that filled response. The class holds no fields, so no
 * state is shared between commands or between reads of the same property.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Threading;
using CYVAZA.ProdBranchMgr.Sdk.Request;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using CYVAZA.ProdBranchMgr.Sdk.Response;
using HSUF.Framework;

namespace CYVAZA.ProdBranchMgr.Sdk.Command
{
    /// <summary>
    /// 命令管理
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// 获取 产品基本信息查询(查询权限)
        /// </summary>
        public IWorkCommand<F360010_Request, F360010_Info> F360010_Command
        {
            get
            {
                // A new WorkCommand is created on every read of this property, so two reads never
                // return the same instance.
                return new WorkCommand<F360010_Request, F360010_Info>(
                    request => 
                    {
                        // The type argument picks F360010_Response as the object to be filled; the
                        // lambda hands back only its single F360010_Info and drops the response
                        // wrapper.
                        return HsufContext.ApiHandler.Execute<F360010_Response>(request).F360010_Info;
                    });
            }
        }

        /// <summary>
        /// 获取 产品基本信息查询(详细)
        /// </summary>
        public IWorkCommand<F360011_Request, F360011_Info> F360011_Command
        {
            get
            {
                return new WorkCommand<F360011_Request, F360011_Info>(
                    request =>
                    {
                        return HsufContext.ApiHandler.Execute<F360011_Response>(request).F360011_Info;
                    });
            }
        }

        /// <summary>
        /// 获取 下拉列表信息
        /// </summary>
        public IWorkCommand<F360009_Request, F360009_Info> F360009_Command
        {
            get
            {
                return new WorkCommand<F360009_Request, F360009_Info>(
                    request =>
                    {
                        return HsufContext.ApiHandler.Execute<F360009_Response>(request).F360009_Info;
                    });
            }
        }

        /// <summary>
        /// 获取 产品前端树
        /// </summary>
        public IWorkCommand<F360012_Request, ObservableCollection<F360012_Info>> F360012_Command
        {
            get
            {
                return new WorkCommand<F360012_Request, ObservableCollection<F360012_Info>>(
                    request =>
                    {
                        // Returns the whole collection, which F360012_Response grows by one item
                        // per Parser call, so its length matches the number of records parsed.
                        return HsufContext.ApiHandler.Execute<F360012_Response>(request).F360012_InfoList;
                    });
            }
        }

        /// <summary>
        /// 获取 产品辅助信息表(维护权限)
        /// </summary>
        public IWorkCommand<F360034_Request, F360034_Info> F360034_Command
        {
            get
            {
                return new WorkCommand<F360034_Request, F360034_Info>(
                    request =>
                    {
                        // As with F360010_Command, only the single Info object of the filled
                        // response reaches the caller.
                        return HsufContext.ApiHandler.Execute<F360034_Response>(request).F360034_Info;
                    });
            }
        }

        /// <summary>
        /// 获取 产品辅助信息表(详细)
        /// </summary>
        public IWorkCommand<F360035_Request, F360035_Info> F360035_Command
        {
            get
            {
                return new WorkCommand<F360035_Request, F360035_Info>(
                    request =>
                    {
                        return HsufContext.ApiHandler.Execute<F360035_Response>(request).F360035_Info;
                    });
            }
        }

        /// <summary>
        /// 获取 产品主tree(维护权限)
        /// </summary>
        public IWorkCommand<F360013_Request, ObservableCollection<F360012_Info>> F360013_Command
        {
            get
            {
                return new WorkCommand<F360013_Request, ObservableCollection<F360012_Info>>(
                    request =>
                    {
                        // The F360013 response also exposes an F360012_InfoList, so this command
                        // and F360012_Command give callers the same item type for both trees.
                        return HsufContext.ApiHandler.Execute<F360013_Response>(request).F360012_InfoList;
                    });
            }
        }

        /// <summary>
        /// 获取 通过说明书获取产品信息
        /// </summary>
        public IWorkCommand<F360516_Request, ObservableCollection<F360516_Info>> F360516_Command
        {
            get
            {
                return new WorkCommand<F360516_Request, ObservableCollection<F360516_Info>>(
                    request =>
                    {
                        // Yields the collection filled by F360516_Response, one F360516_Info per
                        // unpacked record.
                        return HsufContext.ApiHandler.Execute<F360516_Response>(request).F360516_InfoList;
                    });
            }
        }
    }
}
