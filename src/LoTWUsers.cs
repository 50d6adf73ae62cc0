/*
 * Offers a callsign membership check whose result is false for any call.
 */
using System.Net.Http;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
