/*
 * Wraps meeting-server actions as query strings appended to a base URL from the BBB_URL
 * environment variable; five methods fetch that URL's XML reply as a DataTable.
 */
using System.Data;

namespace BigBlueButton;
public class ClsBigBlueButton
{
    string url = Environment.GetEnvironmentVariable("BBB_URL");
    public DataTable CreateMeeting(string name, string id, string attendeePW, string moderatorPW) => Call($"create?name={name}&meetingID={id}&attendeePW={attendeePW}&moderatorPW={moderatorPW}");
    /// <summary>
    /// Only builds the join link; no request is sent.
    /// </summary>
    public string JoinMeeting(string fullName, string id, string password, bool redirect) => $"{url}join?fullName={fullName}&meetingID={id}&password={password}&redirect={redirect}";
    public DataTable IsMeetingRunning(string id) => Call($"isMeetingRunning?meetingID={id}");
    public DataTable getMeetings() => Call("getMeetings");
    public DataTable GetMeetingInfo(string id, string password) => Call($"getMeetingInfo?meetingID={id}&password={password}");
    public DataTable EndMeeting(string id, string password) => Call($"end?meetingID={id}&password={password}");
    DataTable Call(string query)
    {
        DataSet ds = new DataSet();
        // ReadXml treats the string as a URL, so the reply is downloaded and parsed here.
        ds.ReadXml(url + query);
        // Nested XML elements become further tables, which are dropped.
        return ds.Tables[0];
    }
}
