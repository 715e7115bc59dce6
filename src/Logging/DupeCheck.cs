using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class DupeCheck
    {
        public static string DupeCheckFromList(string call)
        {
            throw new NotImplementedException();
        }
        public static string PossibleDupesFromList(string call, bool anyPortionOfCall)
        {
            throw new NotImplementedException();
        }
        public static void ListPrevousContacts(string call, ListView lv)
        {
            throw new NotImplementedException();
        }
        public static void ListPrevousContactsIncludingPartials(string partialCall, ListView lv)
        {
            throw new NotImplementedException();
        }
        public static void RemoveAllDuplicatesFromFile(ProgressBar progress)
        {
            throw new NotImplementedException();
        }
    }
}
