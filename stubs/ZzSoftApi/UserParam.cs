// Stand-in for the maker's library ZzSoftApi, written from what Form1 calls: the signed-in user.
namespace ZzSoftApi.Param
{
    public class UserParam
    {
        public string user = "";
        /// <summary>
        /// 到期时间; the stand-in grants no paid account, so it stays empty.
        /// </summary>
        public string etime = "";
        /// <summary>
        /// Zero or less is the free tier; a new user is unpaid.
        /// </summary>
        public int aid = 0;
        public int uid = 0;
    }
}
