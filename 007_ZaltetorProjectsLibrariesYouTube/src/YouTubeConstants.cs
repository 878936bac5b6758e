/*
 * Central list of the site's page addresses and a few fixed values, kept as static readonly fields
 * so that callers build requests from them. Many entries end in '=', '_', '/' or '?' and are
 * incomplete until a user name, video id or other key is appended; the rest are whole pages.
 * Static readonly fields are set during type initialization in textual order, which matters
 * wherever one entry is built from another.
 */
using System;

namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    public class YouTubeConstants
    {
        /// <summary>
        /// Minimum time in seconds between sending.
        /// </summary>
        public readonly static int MIN_SENDING_SECONDS = 10;

        // Log in
        public readonly static string START_PAGE_URL = "http://www.youtube.com/";
        /// <summary>
        /// Home page variant naming a specific page, while START_PAGE_URL above is the bare site
        /// root.
        /// </summary>
        public readonly static string URL_YOUTUBE_HOME = "http://www.youtube.com/index";
        public readonly static string URL_YOUTUBE_ACCOUNT_HOME = "http://www.youtube.com/account";
        /// <summary>
        /// Sign-in page; a whole address that takes nothing appended.
        /// </summary>
        public readonly static string URL_YOUTUBE_LOGIN = "http://www.youtube.com/signin";
        /// <summary>
        /// Fixed watch page for one specific video, unlike the other video entries, which expect
        /// the caller to append an id.
        /// </summary>
        public readonly static string URL_YOUTUBE_VIDEO = "http://www.youtube.com/watch?v=siBIX2O7e_U";
        /// <summary>
        /// Prefix ending in v=; prefix plus a video id gives that video's response page.
        /// </summary>
        public readonly static string URL_YOU_TUBE_VIDEO_RESPONSES = "http://www.youtube.com/video_response_other?v=";
        public readonly static string URL_YOUTUBE_FORGOT_USERNAME = "http://www.youtube.com/forgot_username";
        public readonly static string URL_YOUTUBE_FORGOT_PASSWORD = "http://www.youtube.com/forgot_password";

        // Messages and other Items
        public readonly static string URL_YOUTUBE_MY_ACCOUNT = "http://www.youtube.com/my_account";
        /// <summary>
        /// My-videos section pages; each is whole as it stands.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_VIDEOS_MY_VIDEOS = "http://www.youtube.com/my_videos";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_VIDEOS_FAVORITE_VIDEOS = "http://www.youtube.com/my_favorites";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_VIDEOS_PLAYISTS = "http://www.youtube.com/my_playlists";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_VIDEOS_UPLOAD_NEW_VIDEO = "http://www.youtube.com/my_videos_upload";
        /// <summary>
        /// The inbox views below differ only in the query flag after '?', each set to 1.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_GENERAL_MESSAGES = "http://www.youtube.com/inbox";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_FRIEND_INVITES = "http://www.youtube.com/inbox?action_show_friend_invites=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_RECEIVED_VIDEOS = "http://www.youtube.com/inbox?action_show_shared_videos=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_VIDEO_COMMENTS = "http://www.youtube.com/inbox?action_show_video_comments=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_VIDEO_RESPONSES = "http://www.youtube.com/inbox?action_show_video_responses=1";
        /// <summary>
        /// Same text as URL_YOUTUBE_SEND_MESSAGE; the two are separate fields, so changing one
        /// leaves the other as it is.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_INBOX_COMPOSE_MESSAGE = "http://www.youtube.com/sendmessage_popup?ajaxmode=simple";
        /// <summary>
        /// Channel settings pages, told apart by path or by an action_edit style query flag.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_CHANNEL_INFO = "http://www.youtube.com/profile?action_edit=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_CHANNEL_DESIGN = "http://www.youtube.com/editchannelsettings";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_ORGANIZE_VIDEOS = "http://www.youtube.com/edit?o=U";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_PERSONAL_INFO = "http://www.youtube.com/default?action_edit_user_profile=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_LOCATION_INFO = "http://www.youtube.com/default?action_edit_user_profile_address=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CHANNEL_SETTINGS_CHANNEL_URL = "http://www.youtube.com/edit_subpage";
        /// <summary>
        /// Subscription managers: one for the account's own subscriptions, one for its subscribers.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_SUBSCRIPTIONS_AND_SUBSCRIBERS_MY_SUBSCRIPTIONS = "http://www.youtube.com/subscription_manager";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_SUBSCRIPTIONS_AND_SUBSCRIBERS_SUBSCRIBERS_TO_MY_VIDEOS = "http://www.youtube.com/subscriber_manager";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CUSTOM_PLAYER_MY_CUSTOM_PLAYERS = "http://www.youtube.com/customplayer";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_CUSTOM_PLAYER_CREATE_CUSTOM_PLAYER = "http://www.youtube.com/editcustomplayer";
        /// <summary>
        /// Contact lists chosen by the action_manage flag on the same fc page.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_FRIENDS_AND_CONTACTS_ALL_CONTACTS = "http://www.youtube.com/fc?action_manage_all_contacts=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_FRIENDS_AND_CONTACTS_FRIENDS = "http://www.youtube.com/fc?action_manage_friends=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_FRIENDS_AND_CONTACTS_FAMILY = "http://www.youtube.com/fc?action_manage_family=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_FRIENDS_AND_CONTACTS_BLOCKED_USERS = "http://www.youtube.com/fc?action_manage_ignored=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_FRIENDS_AND_CONTACTS_INVITE_FRIENDS_TO_JOIN_YOUTUBE = "http://www.youtube.com/invite";
        /// <summary>
        /// Account settings pages share editaccount and differ only in the action_ flag.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_CHANGE_PASSWORD = "http://www.youtube.com/editaccount?action_change_password=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_EMAIL_OPTIONS = "http://www.youtube.com/notification_settings";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_PERSONAL_INFO = "http://www.youtube.com/editaccount?action_change_user_profile=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_VIDEO_POSTING_SETTINGS = "http://www.youtube.com/editaccount?action_change_post_settings=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_MOBILE_PROFILE = "http://www.youtube.com/editaccount?action_edit_mobile_profile=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_CUSTOMIZE_HOMEPAGE = "http://www.youtube.com/editaccount?action_change_homepage=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_ACTIVE_SHARING = "http://www.youtube.com/editaccount?action_edit_active_sharing=1";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_CLOSE_ACCOUNT = "http://www.youtube.com/account_closing_request";
        /// <summary>
        /// Same text as URL_YOUTUBE_GET_GROUPS further down.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_GROUPS_MY_GROUPS = "http://www.youtube.com/message?action_show_groups_popup=1&ajaxmode=simple";
        public readonly static string URL_YOUTUBE_MY_ACCOUNT_GROUPS_CREATE_A_GROUP = "http://www.youtube.com/signup_group?action=1&ajaxmode=simple";
        /// <summary>
        /// The next entries end in v=, so the video id is appended directly.
        /// </summary>
        public readonly static string URL_YOUTUBE_VIDEO_ANALYTICS = "http://www.youtube.com/video_analytics?v=";
        public readonly static string URL_YOUTUBE_VIDEO_ANNOTATIONS = "http://www.youtube.com/annotation_editor?v=";
        public readonly static string URL_YOUTUBE_VIDEO_AUTOSWAP = "http://www.youtube.com/video_autoswap?v=";
        /// <summary>
        /// v= comes after tab=captions here, so an appended id still lands in the v parameter.
        /// </summary>
        public readonly static string URL_YOUTUBE_VIDEO_CAPTIONS_AND_SUBTITLES = "http://www.youtube.com/timedtext_video?tab=captions&v=";
        /// <summary>
        /// Prefix for the download request endpoint; append the video id.
        /// </summary>
        public readonly static string URL_YOUTUBE_VIDEO_DOWNLOAD_MP4 = "http://www.youtube.com/xml/video_download_request?v=";
        public readonly static string URL_YOUTUBE_MY_MESSAGES = "http://www.youtube.com/inbox?action_show_normal_messages=1";
        public readonly static string URL_YOUTUBE_MY_SUBSCRIPTIONS = "http://www.youtube.com/subscriptions";
        public readonly static string URL_YOUTUBE_MY_GROUPS = "http://www.youtube.com/my_groups";
        public readonly static string URL_YOUTUBE_MY_FRIENDS = "http://www.youtube.com/my_friends";
        /// <summary>
        /// Built from URL_YOUTUBE_MY_FRIENDS just above. Initializers run in textual order, so if
        /// this line moved above it the base would still be null and concatenation would give only
        /// "?tab=2".
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_FRIENDS_LIST = URL_YOUTUBE_MY_FRIENDS + "?tab=2";
        /// <summary>
        /// Ends in '?', leaving the query for the caller to add.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_SUBSCRIPTION = "http://www.youtube.com/my_subscriptions?";

        /// <summary>
        /// Same text as URL_YOUTUBE_MY_ACCOUNT_VIDEOS_PLAYISTS.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_PLAYLISTS = "http://www.youtube.com/my_playlists";
        /// <summary>
        /// Prefix; append a playlist id to open that playlist.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_PLAYLIST = "http://www.youtube.com/my_playlist?playlist_id=";
        /// <summary>
        /// Also derived from URL_YOUTUBE_MY_FRIENDS, with tab=1; it is declared after that field,
        /// so the base is already set when this line runs.
        /// </summary>
        public readonly static string URL_YOUTUBE_MY_FRIEND_REQUESTS =  URL_YOUTUBE_MY_FRIENDS + "?tab=1";

        // profile tab URLS
        public readonly static string URL_YOUTUBE_USER_PROFILE = "http://www.youtube.com/profile?user="; // user name attached
        /// <summary>
        /// Profile prefixes ending in user= or user/; append the user name, e.g. prefix plus a name
        /// gives that user's page.
        /// </summary>
        public readonly static string URL_YOUTUBE_USER_COMMENTS = "http://www.youtube.com/user_comments?user="; // user name attached
        public readonly static string URL_YOUTUBE_USER_SUBSCRIBERS = "http://www.youtube.com/user_subscribers?user="; // user name attached
        public readonly static string URL_YOUTUBE_USER_VIDEOS = "http://www.youtube.com/user/";  // user name attached
        /// <summary>
        /// The tab number and the two-letter Videos code pick the profile section. The user name
        /// goes in the path, at {0}, before the query.
        /// </summary>
        public readonly static string URL_YOUTUBE_USER_FAVORITES = "http://www.youtube.com/user/{0}?tab=2&Videos=FV"; // String.Format user name
        public readonly static string URL_YOUTUBE_USER_BULLETINS = "http://www.youtube.com/user/{0}?tab=5&Videos=BL"; // String.Format user name
        public readonly static string URL_YOUTUBE_USER_PLAYLISTS = "http://www.youtube.com/user/{0}?tab=3&Videos=PL"; // String.Format user name
        public readonly static string URL_YOUTUBE_USER_GROUPS = "http://www.youtube.com/user/{0}?tab=4&Videos=GR"; // String.Format user name
        /// <summary>
        /// Prefix ending in add_user=, followed by the user name to subscribe to.
        /// </summary>
        public readonly static string URL_YOUTUBE_USER_SUBSCRIBE = "http://www.youtube.com/subscription_center?add_user=";  // user name attached
        /// <summary>
        /// Same text as URL_YOUTUBE_MY_ACCOUNT_GROUPS_MY_GROUPS.
        /// </summary>
        public readonly static string URL_YOUTUBE_GET_GROUPS = "http://www.youtube.com/message?action_show_groups_popup=1&ajaxmode=simple";
        public readonly static string URL_YOUTUBE_GET_VIDEOS = "http://www.youtube.com/inbox?ajaxmode=simple&action_show_shared_videos_popup=1";
        /// <summary>
        /// Ends in user_id=, so the id goes right after it.
        /// </summary>
        public readonly static string URL_YOUTUBE_GET_FRIEND_REQUEST = "http://www.youtube.com/friend_invite_popup?ajaxmode=simple&user_id="; // String.Format action
        /// <summary>
        /// Prefix ending in friend_id=, followed by the id of the request being accepted.
        /// </summary>
        public readonly static string URL_YOUTUBE_SEND_FRIEND_REQUEST = "http://www.youtube.com/friend_accept?friend_id=";
        /// <summary>
        /// Ends in channel_ with no separator, so the channel name is joined on directly; the next
        /// entry likewise ends in user_.
        /// </summary>
        public readonly static string URL_YOUTUBE_SEND_SUBSCRIPTION = "http://www.youtube.com/subscribe_in_popup?subscription_q=channel_" ;
        public readonly static string URL_YOUTUBE_GET_USER_SUBSCRIPTIONS = "http://www.youtube.com/subscriptions_popup?ajaxmode=simple&subscription_q=user_";
        /// <summary>
        /// Comment-sending endpoint whose last parameter is v=; append the target video id.
        /// </summary>
        public readonly static string URL_YOUTUBE_SEND_COMMENT = "http://www.youtube.com/share_ajax?action_send_comment=1&ajaxmode=simple&v=";
        public readonly static string URL_YOUTUBE_SEND_MESSAGE = "http://www.youtube.com/sendmessage_popup?ajaxmode=simple";
        /// <summary>
        /// Whole address with startposition fixed at 0.
        /// </summary>
        public readonly static string URL_YOUTUBE_POST_BULLETIN = "http://www.youtube.com/editprofile?action_editbulletin=1&startposition=0";
        /// <summary>
        /// Posting address, separate from the popup page in URL_YOUTUBE_SEND_MESSAGE.
        /// </summary>
        public readonly static string URL_YOUTUBE_SEND_MESSAGE_POST = "http://www.youtube.com/sendmessage?ajax=1";

        /// <summary>
        /// Browse pages on the main site, with the data-feed counterparts below.
        /// </summary>
        public readonly static string URL_YOUTUBE_CATEGORIES = "http://www.youtube.com/categories_portal";
        public readonly static string URL_YOUTUBE_CHANNELS1 = "http://www.youtube.com/browse";
        /// <summary>
        /// These two use the gdata feed host rather than the main site; URL_YOUTUBE_BROWSE ends in
        /// '/' so a feed name is appended.
        /// </summary>
        public readonly static string URL_YOUTUBE_CHANNELS2 = "http://gdata.youtube.com/feeds/api/channelstandardfeeds/browse";
        public readonly static string URL_YOUTUBE_BROWSE = "http://gdata.youtube.com/feeds/api/standardfeeds/";

        // Log in messages..
        public static String LOG_IN_SUCCESS = "You are now logged in.";
        /// <summary>
        /// This field is readonly, but LOG_IN_SUCCESS above is a plain static field, so only the
        /// login text can be reassigned at run time.
        /// </summary>
        public readonly static string LOG_OUT_SUCCESS = "You are now logged out.";
    }
}
