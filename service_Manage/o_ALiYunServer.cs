/*
 * Plain data holder for one server entry, with its ID, name and public IP each held as a property
 * over a private field and no validation. Biz_Common fills these from the ServerRent query
 * results.
 */
namespace service_Manage
{
   public class o_ALiYunServer
    {
        private int _阿里云服务器ID;
        
        /// <summary>
        /// 阿里云服务器ID
        /// </summary>
        public int 阿里云服务器ID
        {
            get { return _阿里云服务器ID; }
            set { _阿里云服务器ID = value; }
        }




        private string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }


        private string _外网IP;
        public string 外网IP
        {
            get { return _外网IP; }
            set { _外网IP = value; }
        }
    }
}
