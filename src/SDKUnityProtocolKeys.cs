/// <summary>
/// String keys such as "app_id" and "product_id", used as parameter names. The fields are static
/// but not readonly, so any assignment changes them for every user.
/// </summary>
public class SDKUnityProtocolKeys
{
    public static string NOTIFY_URL = "notify_url";
    public static string BACK_URL = "back_url";
    public static string APP_NAME = "app_name";
    public static string ATTACH_INFO = "attach_info";
    public static string PRODUCT_ID = "product_id";
    public static string CP_ORDER_ID = "cp_order_id";
    public static string PRI_KEY = "private_key";
    public static string PUB_KEY = "public_key";
    public static string CHANNEL_ID = "channel_id";
    public static string APP_ID = "app_id";
}
