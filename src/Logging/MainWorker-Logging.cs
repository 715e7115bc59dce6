using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        public static void EditExistingRecord(string path, VariablesQSORecord rec, int primaryKey)
        {
            throw new NotImplementedException();
        }
        public static void RetrieveTempRecordsQuery(string path, string sql)
        {
            throw new NotImplementedException();
        }
        public static void SaveCompleteQSOList()
        {
            throw new NotImplementedException();
        }
        public static int DetermineLastIndexNumberEntered(string path, string call, string date, string timeOn)
        {
            throw new NotImplementedException();
        }
        public static void CheckStatusOfSavingThread(BackgroundWorker worker, Label dialogue)
        {
            throw new NotImplementedException();
        }
        public static double TotalScore;
        public static void UpdateScoreTotals(VariablesQSORecord rec)
        {
            throw new NotImplementedException();
        }
        public static void ScoreTotalsRefreshFromRam()
        {
            throw new NotImplementedException();
        }
        public static void ReduceScoreTotalsForPartialUpdateFromFile(string modeContest)
        {
            throw new NotImplementedException();
        }
        public static string DetermineSerialNumberSent(bool b)
        {
            throw new NotImplementedException();
        }
        public static string SectionContactTotals(string section)
        {
            throw new NotImplementedException();
        }
        public static bool AllowDuplicates;
        public static void CopyLastContactToClipboard()
        {
            throw new NotImplementedException();
        }
        public static bool PreLogCheck(TextBox call, Label dialogue, Label possibleDupes)
        {
            throw new NotImplementedException();
        }
        public static void CallTab(TextBox call, Label dialogue, Label possibleDupes, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
        public static void SecondFieldEntry(Form f, TextBox call, Label dialogue, Label possibleDupes, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
        public static void OverrideMode(TextBox mode)
        {
            throw new NotImplementedException();
        }
        public static void PostEnterProcessing(Form f, TextBox call, TextBox frequency)
        {
            throw new NotImplementedException();
        }
        public static void PostEnterProcessingTCP(Form f, TextBox call, TextBox frequency)
        {
            throw new NotImplementedException();
        }
        public static void OnCompletedEnter()
        {
            throw new NotImplementedException();
        }
        public static void PlayDuplicateSound()
        {
            throw new NotImplementedException();
        }
        public static void UpdateOpTimeClockToRobotQuestion()
        {
            throw new NotImplementedException();
        }
        public static double CalculateBearing(double lat1, double lon1, double lat2, double lon2)
        {
            throw new NotImplementedException();
        }
        public static double CalculateDistance(double lat1, double lon1, double lat2, double lon2)
        {
            throw new NotImplementedException();
        }
        public static void LabelBearingLongPath(Label bearing)
        {
            throw new NotImplementedException();
        }
    }
}
