/*
 * Calls the ClsBigBlueButton client in a fixed order on meeting "a2b" with hard-coded passwords,
 * overwriting dt with each returned DataTable, which is never read.
 */
#:include ClsBigBlueButton.cs
using System;
using System.Data;
using BigBlueButton;

class Program
{
    static void Main(string[] args)
    {
        DataTable dt = new DataTable();
        ClsBigBlueButton objBBB = new ClsBigBlueButton();
        dt = objBBB.CreateMeeting("Jdoeexample","a2b","attendeePass","moderatorPass");
        objBBB.JoinMeeting("Jdoeexample","a2b","moderatorPass",true);
        objBBB.JoinMeeting("Jdoeexample","a2b","attendeePass",true);
        dt = objBBB.IsMeetingRunning("a2b");
        dt = objBBB.getMeetings();
        dt = objBBB.GetMeetingInfo("a2b","moderatorPass");
        dt = objBBB.EndMeeting("a2b","moderatorPass");
        dt = objBBB.IsMeetingRunning("aaa");
         // Blocks until Enter so the console stays open.
         Console.ReadLine();
    }
}
