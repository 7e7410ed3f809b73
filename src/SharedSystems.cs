/// <summary>
/// Holds a nested enum that names shared systems, each with a sequential int value.
/// </summary>
public class SharedSystems
{
   public enum Systems : int
   {
      /// <summary>
      /// SERVER is 0, and each later entry is one more than the entry above it, so inserting an
      /// entry shifts every value below it.
      /// </summary>
      SERVER,
      OS_MESSAGES,
      HTTP_REQUEST,
      HTTP_RESPONSE,
      HTTP_PRETTY_RESPONSE,
      SERVER_OBJECT,
      SERVER_CACHE,
      ANALYTICS,
      UA_ANALYTICS,
      AUDIO,
      SCREEN_MANAGER,
      POPUP_MANAGER,
      DRAG_AND_DROP,
      QUEST,
      UIIMAGE_PICKER,
      CAMERA_FEED,
      CORE,
      WEB_IMAGE,
      FACEBOOK_HELPER,
      MARKET,
      ADS,
      GDPR,
      TEXT_MANAGER,
      UPGRADES_SERVER,
      APPS_FLYER,
      DEBUG_UTILS,
      MENU_MEDIATOR,
      NOTIFICATIONS,
      SAVE_DATA,
      EVERYPLAY,
      CROSS_PROMOTION,
      GAME_SETTINGS,
      MUTATION_HISTORY,
      SPECIAL_OFFER,
      XPSYSTEM,
      ECONOMY,
      THEME_MANAGER,
      NETWORK_MANAGER,
      /// <summary>
      /// Equals 38, the number of entries above it, as long as new entries are added above this
      /// one.
      /// </summary>
      MAX_SYSTEMS
   }
}
