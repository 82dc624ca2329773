//事件列表
public class EventNames
{
    public static string UI_DeviceGameHallEvent = "UI_DeviceGameHallEvent";//设置页面
    public static string DeviceActivationEvent = "DeviceActivationEvent";//设备激活事件
    public static string ConnetedFaild = "ConnetedFaild"; //链接服务器失败事件

    public static string WeixinQRCodeEvent = "WeixinQRCodeEvent";
    public static string LoginResponseEvent = "LoginResponseEvent";
    public static string RandomRoleNameEvent = "RandomRoleNameEvent";

    public static string UserInfoLevelUpdateEvent = "UserInfoLevelUpdateEvent";
    public static string UserInfoMoneyUpdateEvent = "UserInfoMoneyUpdateEvent";
    public static string UserInfoCapUpdateEvent = "UserInfoCapUpdateEvent";
    /// <summary>
    /// Listeners match on the string value, and this one is UserInfoUpdate, without the Event
    /// suffix.
    /// </summary>
    public static string UserInfoUpdateEvent = "UserInfoUpdate";

    public static string UserTaskEvent = "UserTaskEvent";

    /// <summary>
    /// Names containing {0} are composite format templates. string.Format turns them into a
    /// separate event name for each value, such as PlayerMoneyUpdateEvent2 for 2, and the
    /// unformatted template matches none of those names.
    /// </summary>
    public static string PlayerMoneyUpdateEvent = "PlayerMoneyUpdateEvent{0}";
    public static string PlayerHouseCountUpdateEvent = "PlayerHouseCountUpdateEvent{0}";
    public static string PlayerStaminaUpdateEvent = "PlayerStaminaUpdateEvent{0}";
    /// <summary>
    /// The value is PlayerRankListUpdateEvent, not the field name, and it differs from
    /// RankListUpdateEvent below.
    /// </summary>
    public static string PlayerMoneyRankListUpdateEvent = "PlayerRankListUpdateEvent";

    /// <summary>
    /// Also a template, with its own string, so each filled value gets a money animation event
    /// apart from its money update event.
    /// </summary>
    public static string PlayerMoneyUpdateAnimationEvent = "PlayerMoneyUpdateAnimationEvent{0}";

    public static string DangbeiPayResponseEvent = "DangbeiPayResponseEvent";

    public static string AllRoleAndCardPackageEvent = "AllRoleAndCardPackageEvent";

    /// <summary>
    /// Its value differs from PlayerMoneyRankListUpdateEvent's, so listeners of one never receive
    /// the other.
    /// </summary>
    public static string RankListUpdateEvent = "RankListUpdateEvent";
    public static string BuyRoleResponseEvent = "BuyRoleResponseEvent";
    public static string BuyCardResponseEvent = "BuyCardResponseEvent";
    public static string BuyResponseEvent = "BuyResponseEvent";
    public static string MatchGameResponseEvent = "MatchGameResponseEvent";
    public static string MatchHomeGameResponseEvent = "MatchHomeGameResponseEvent";

    /// <summary>
    /// DiceAnimationManager parses this event's value as an integer dice total.
    /// </summary>
    public static string BetResultEvent = "BetResultEvent";
    public static string BetActiveEvent = "BetActiveEvent";
    public static string TipsEvent = "TipsEvent";
    public static string NoticeEvent = "NoticeEvent";
    public static string CardUseEvent = "CardUseEvent";
    public static string ControlCardUseEvent = "ControlCardUseEvent";

    public static string HRMarketEvent = "HRMarketEvent";
    public static string DestinyHouseEvent = "DestinyHouseEvent";
    public static string TreasureHouseEvent = "TreasureHouseEvent";
    public static string CardHouseEvent = "CardHouseEvent";
    /// <summary>
    /// PrisonEvent, EnterWorkEvent and BankruptEvent are templates too and must be formatted before
    /// any listener or dispatch can match them.
    /// </summary>
    public static string PrisonEvent = "PrisonEvent{0}";
    public static string EnterWorkEvent = "EnterWorkEvent{0}";

    public static string LandBuyEvent = "LandBuyEvent";
    public static string LandyBuyResponseEvent = "LandyBuyResponseEvent";
    public static string BuildingCreateEvent = "BuildingCreateEvent";
    public static string BuildingUpgradeEvent = "BuildingUpgradeEvent";
    public static string BuildingUpgradeResponseEvent = "BuildingUpgradeResponseEvent";

    public static string PlayerEnterEvent = "PlayerEnterEvent";
    public static string PlayerLeaveEvent = "PlayerLeaveEvent";

    public static string AutoSellLandEvent = "AutoSellLandEvent";
    public static string BankruptEvent = "BankruptEvent{0}";
    public static string PayTollEvent = "PayTollEvent";
    public static string GameEndEvent = "GameEndEvent";

    public static string ActorArrivedEvent = "ActorArrivedEvent";
    public static string physicaEvent = "physicaEvent";
    /// <summary>
    /// Dispatched by DiceAnimationManager two seconds after it shows a bet result.
    /// </summary>
    public static string DiceAnimationCompleteEvent = "DiceAnimationCompleteEvent";
    public static string PlayerModelCompleteEvent = "PlayerModelCompleteEvent";
	public static string HomeDefaultCard = "HomeDefaultCard";
}
