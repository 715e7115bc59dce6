/*
 * Exposes a call-sign check that answers false for every input.
 */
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
