/*
 * Carries one logged contact as public fields; the shared lists in QSOList and QSOListTemp hold
 * these records. Only fldPrimaryKey and fldPoints are numbers, and every other value, dates, times
 * and frequency included, is text. All string fields start null, so readers must allow for that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class VariablesQSORecord
    {
        /// <summary>
        /// Starts at 0 in a new record; nothing here assigns it or keeps it unique.
        /// </summary>
        public int fldPrimaryKey;
        /// <summary>
        /// A double, so points may hold fractions; it starts at 0.
        /// </summary>
        public double fldPoints;
        public string fldAge;
        public string fldARCI;
        public string fldBand;
        public string fldCall;
        public string fldCategory;
        public string fldCheck;
        public string fldClass;
        public string fldComments;
        public string fldComputerName;
        public string fldContestID;
        public string fldContinent;
        public string fldCountryDXCC;
        public string fldCountryWorked;
        public string fldCountyR;
        public string fldCountyS;
        public string fldCQZone;
        /// <summary>
        /// Date and times are strings, so sorting them orders by text, which matches time order
        /// only when their format makes the two agree.
        /// </summary>
        public string fldDateStr;
        public string fldFists;
        /// <summary>
        /// The frequency is text too, and a number must be parsed from it, for example with
        /// StringFunctions.TryParseStringToDouble, which gives 0 when parsing fails.
        /// </summary>
        public string fldFrequency;
        public string fldFuture1;
        public string fldFuture2;
        public string fldGridR;
        public string fldGridS;
        public string fldIARUZone;
        public string fldInitials;
        public string fldIOTA;
        public string fldITUZone;
        public string fldLightHouse;
        public string fldMode;
        public string fldModeContest;
        public string fldNameR;
        public string fldNameS;
        public string fldOperator;
        public string fldOther1;
        public string fldOther2;
        public string fldOther3;
        public string fldOther4;
        public string fldOther5;
        public string fldOther6;
        public string fldOther7;
        public string fldOther8;
        public string fldPower;
        public string fldPrecedence;
        public string fldPrefix;
        public string fldPropMode;
        public string fldQSLConfByR;
        public string fldQSLConfByS;
        public string fldQSLR;
        public string fldQSLS;
        public string fldQTHGroup;
        public string fldRstR;
        public string fldRstS;
        public string fldSatName;
        public string fldSection;
        public string fldSerialNoR;
        public string fldSerialNoS;
        public string fldSPC;
        public string fldSPCNum;
        public string fldState;
        public string fldStation;
        public string fldTenTen;
        public string fldTimeOffStr;
        public string fldTimeOnStr;
        public string fldTransmitterID;
    }
}
