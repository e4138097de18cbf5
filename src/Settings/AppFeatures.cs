/*
 * Boolean switches for client features such as upload, contact, premium, recent tags, event
 * analytics and the AV1 and HEVC options.
 */
namespace Board2.Shared.Settings;

public class AppFeatures
{
    public bool PostNavigation { get; set; }
    public bool Upload { get; set; }
    public bool CanContact { get; set; }
    public bool RecentTags { get; set; }
    public bool UseEventAnalytics { get; set; }
    public bool Premium { get; set; }
    public bool UseAv1 { get; set; }
    public bool UseHevc { get; set; }
    public bool PornDudeLink { get; set; }
}
