// Stand-in for the maker's library ZzSoftApi, written from what Form1 calls: the free tier's purchase tip.
// It sells nothing; the user stays unpaid.
using System.Windows.Forms;

namespace ZzSoftApi
{
    public static class AuthTip
    {
        public static void BuyTip(int uid, string message, string pid)
        {
            MessageBox.Show(message, "购买提示");
        }
    }
}
