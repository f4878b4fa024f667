// Stand-in for the maker's data-check report web service proxy MainSpace.DataErrorService (DataErrorService,
// o_Data_Scan) used by Frm_CheckData. The service can't be reached from here: its address is a local port where
// nothing listens, so the code's own WSDL probe fails at once, and a call fails the way an unreachable service
// fails (a WebException). No call leaves the machine.
using System.Net;

namespace MainSpace.DataErrorService
{
    public class o_Data_Scan
    {
        public int 扫描时长;
        public int 供应商错误数;
        public int 顾客错误数;
        public int 商品错误数;
        public string 用户编号;
        public string 软件名称;
        public string 软件版本;
        public string 票帐错误;
        public string 其他错误;
    }

    public class DataErrorService
    {
        public string Url = "http://localhost:1/DataErrorService.asmx";

        public void add_DataScan(o_Data_Scan oDataScan)
        {
            throw new WebException("无法连接到远程服务器", WebExceptionStatus.ConnectFailure);
        }
    }
}
