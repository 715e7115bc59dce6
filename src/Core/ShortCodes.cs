/*
 * Defines a shared constant for a line break: carriage return, then line feed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ShortCodes
    {
        public const string cr = "\r\n";
    }
}
