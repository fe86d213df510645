// Stand-in for the host framework: the request and response contracts of a back-end function.
using HSUCF.Communication;

namespace HSUF.Wpf.Core.Sdk
{
    public interface IResponse
    {
        void Parser(IT2UnPacker unpacker);
    }

    public interface IRequest<TResponse> where TResponse : IResponse
    {
        int FunctionNo { get; }
        void InitParams(IT2Packer packer);
    }
}
