#pragma warning disable 1591

namespace PELVENIX.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public Resource()
		{
		}
		
		public class Animation
		{
			public const int abc_fade_in = 2130968576;
			public const int abc_fade_out = 2130968577;
			public const int abc_slide_in_bottom = 2130968578;
			public const int abc_slide_in_top = 2130968579;
			public const int abc_slide_out_bottom = 2130968580;
			public const int abc_slide_out_top = 2130968581;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Attribute
		{
			public const int actionBarDivider = 2130771988;
			public const int actionBarItemBackground = 2130771989;
			public const int actionBarSize = 2130771987;
			public const int actionBarSplitStyle = 2130771985;
			public const int actionBarStyle = 2130771984;
			public const int actionBarTabBarStyle = 2130771981;
			public const int actionBarTabStyle = 2130771980;
			public const int actionBarTabTextStyle = 2130771982;
			public const int actionBarWidgetTheme = 2130771986;
			public const int actionButtonStyle = 2130771995;
			public const int actionDropDownStyle = 2130772044;
			public const int actionLayout = 2130772051;
			public const int actionMenuTextAppearance = 2130771990;
			public const int actionMenuTextColor = 2130771991;
			public const int actionModeBackground = 2130772033;
			public const int actionModeCloseButtonStyle = 2130772032;
			public const int actionModeCloseDrawable = 2130772035;
			public const int actionModeCopyDrawable = 2130772037;
			public const int actionModeCutDrawable = 2130772036;
			public const int actionModeFindDrawable = 2130772041;
			public const int actionModePasteDrawable = 2130772038;
			public const int actionModePopupWindowStyle = 2130772043;
			public const int actionModeSelectAllDrawable = 2130772039;
			public const int actionModeShareDrawable = 2130772040;
			public const int actionModeSplitBackground = 2130772034;
			public const int actionModeStyle = 2130772031;
			public const int actionModeWebSearchDrawable = 2130772042;
			public const int actionOverflowButtonStyle = 2130771983;
			public const int actionProviderClass = 2130772053;
			public const int actionViewClass = 2130772052;
			public const int activityChooserViewStyle = 2130772081;
			public const int adSize = 2130772083;
			public const int adSizes = 2130772084;
			public const int adUnitId = 2130772085;
			public const int background = 2130772020;
			public const int backgroundSplit = 2130772022;
			public const int backgroundStacked = 2130772021;
			public const int buttonBarButtonStyle = 2130771997;
			public const int buttonBarStyle = 2130771996;
			public const int buyButtonAppearance = 2130772107;
			public const int buyButtonHeight = 2130772104;
			public const int buyButtonText = 2130772106;
			public const int buyButtonWidth = 2130772105;
			public const int cameraBearing = 2130772087;
			public const int cameraTargetLat = 2130772088;
			public const int cameraTargetLng = 2130772089;
			public const int cameraTilt = 2130772090;
			public const int cameraZoom = 2130772091;
			public const int customNavigationLayout = 2130772023;
			public const int disableChildrenWhenDisabled = 2130772057;
			public const int displayOptions = 2130772013;
			public const int divider = 2130772019;
			public const int dividerHorizontal = 2130772000;
			public const int dividerPadding = 2130772059;
			public const int dividerVertical = 2130771999;
			public const int dropDownListViewStyle = 2130772006;
			public const int dropdownListPreferredItemHeight = 2130772045;
			public const int environment = 2130772101;
			public const int expandActivityOverflowButtonDrawable = 2130772080;
			public const int externalRouteEnabledDrawable = 2130771968;
			public const int fragmentMode = 2130772103;
			public const int fragmentStyle = 2130772102;
			public const int height = 2130772011;
			public const int homeAsUpIndicator = 2130771992;
			public const int homeLayout = 2130772024;
			public const int icon = 2130772017;
			public const int iconifiedByDefault = 2130772063;
			public const int indeterminateProgressStyle = 2130772026;
			public const int initialActivityCount = 2130772079;
			public const int isLightTheme = 2130772062;
			public const int itemPadding = 2130772028;
			public const int listChoiceBackgroundIndicator = 2130772049;
			public const int listPopupWindowStyle = 2130772007;
			public const int listPreferredItemHeight = 2130772001;
			public const int listPreferredItemHeightLarge = 2130772003;
			public const int listPreferredItemHeightSmall = 2130772002;
			public const int listPreferredItemPaddingLeft = 2130772004;
			public const int listPreferredItemPaddingRight = 2130772005;
			public const int logo = 2130772018;
			public const int mapType = 2130772086;
			public const int maskedWalletDetailsBackground = 2130772110;
			public const int maskedWalletDetailsButtonBackground = 2130772112;
			public const int maskedWalletDetailsButtonTextAppearance = 2130772111;
			public const int maskedWalletDetailsHeaderTextAppearance = 2130772109;
			public const int maskedWalletDetailsLogoImageType = 2130772114;
			public const int maskedWalletDetailsLogoTextColor = 2130772113;
			public const int maskedWalletDetailsTextAppearance = 2130772108;
			public const int mediaRouteButtonStyle = 2130771969;
			public const int mediaRouteConnectingDrawable = 2130771971;
			public const int mediaRouteOffDrawable = 2130771970;
			public const int mediaRouteOnDrawable = 2130771972;
			public const int navigationMode = 2130772012;
			public const int paddingEnd = 2130772030;
			public const int paddingStart = 2130772029;
			public const int panelMenuListTheme = 2130772048;
			public const int panelMenuListWidth = 2130772047;
			public const int popupMenuStyle = 2130772046;
			public const int popupPromptView = 2130772056;
			public const int progressBarPadding = 2130772027;
			public const int progressBarStyle = 2130772025;
			public const int prompt = 2130772054;
			public const int queryHint = 2130772064;
			public const int searchDropdownBackground = 2130772065;
			public const int searchResultListItemHeight = 2130772074;
			public const int searchViewAutoCompleteTextView = 2130772078;
			public const int searchViewCloseIcon = 2130772066;
			public const int searchViewEditQuery = 2130772070;
			public const int searchViewEditQueryBackground = 2130772071;
			public const int searchViewGoIcon = 2130772067;
			public const int searchViewSearchIcon = 2130772068;
			public const int searchViewTextField = 2130772072;
			public const int searchViewTextFieldRight = 2130772073;
			public const int searchViewVoiceIcon = 2130772069;
			public const int selectableItemBackground = 2130771998;
			public const int showAsAction = 2130772050;
			public const int showDividers = 2130772058;
			public const int spinnerDropDownItemStyle = 2130772061;
			public const int spinnerMode = 2130772055;
			public const int spinnerStyle = 2130772060;
			public const int subtitle = 2130772014;
			public const int subtitleTextStyle = 2130772016;
			public const int textAllCaps = 2130772082;
			public const int textAppearanceLargePopupMenu = 2130771993;
			public const int textAppearanceListItem = 2130772008;
			public const int textAppearanceListItemSmall = 2130772009;
			public const int textAppearanceSearchResultSubtitle = 2130772076;
			public const int textAppearanceSearchResultTitle = 2130772075;
			public const int textAppearanceSmallPopupMenu = 2130771994;
			public const int textColorSearchUrl = 2130772077;
			public const int theme = 2130772100;
			public const int title = 2130772010;
			public const int titleTextStyle = 2130772015;
			public const int uiCompass = 2130772092;
			public const int uiRotateGestures = 2130772093;
			public const int uiScrollGestures = 2130772094;
			public const int uiTiltGestures = 2130772095;
			public const int uiZoomControls = 2130772096;
			public const int uiZoomGestures = 2130772097;
			public const int useViewLifecycle = 2130772098;
			public const int windowActionBar = 2130771973;
			public const int windowActionBarOverlay = 2130771974;
			public const int windowFixedHeightMajor = 2130771979;
			public const int windowFixedHeightMinor = 2130771977;
			public const int windowFixedWidthMajor = 2130771976;
			public const int windowFixedWidthMinor = 2130771978;
			public const int windowSplitActionBar = 2130771975;
			public const int zOrderOnTop = 2130772099;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			public const int abc_action_bar_embed_tabs_pre_jb = 2131165184;
			public const int abc_action_bar_expanded_action_views_exclusive = 2131165185;
			public const int abc_config_actionMenuItemAllCaps = 2131165189;
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131165188;
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131165187;
			public const int abc_split_action_bar_is_narrow = 2131165186;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			public const int abc_search_url_text_holo = 2131230753;
			public const int abc_search_url_text_normal = 2131230720;
			public const int abc_search_url_text_pressed = 2131230722;
			public const int abc_search_url_text_selected = 2131230721;
			public const int black_color = 2131230752;
			public const int common_action_bar_splitter = 2131230732;
			public const int common_signin_btn_dark_text_default = 2131230723;
			public const int common_signin_btn_dark_text_disabled = 2131230725;
			public const int common_signin_btn_dark_text_focused = 2131230726;
			public const int common_signin_btn_dark_text_pressed = 2131230724;
			public const int common_signin_btn_default_background = 2131230731;
			public const int common_signin_btn_light_text_default = 2131230727;
			public const int common_signin_btn_light_text_disabled = 2131230729;
			public const int common_signin_btn_light_text_focused = 2131230730;
			public const int common_signin_btn_light_text_pressed = 2131230728;
			public const int common_signin_btn_text_dark = 2131230754;
			public const int common_signin_btn_text_light = 2131230755;
			public const int green_color = 2131230749;
			public const int red_color = 2131230747;
			public const int spinner_color = 2131230750;
			public const int transperent_color = 2131230751;
			public const int wallet_bright_foreground_disabled_holo_light = 2131230738;
			public const int wallet_bright_foreground_holo_dark = 2131230733;
			public const int wallet_bright_foreground_holo_light = 2131230739;
			public const int wallet_dim_foreground_disabled_holo_dark = 2131230735;
			public const int wallet_dim_foreground_holo_dark = 2131230734;
			public const int wallet_dim_foreground_inverse_disabled_holo_dark = 2131230737;
			public const int wallet_dim_foreground_inverse_holo_dark = 2131230736;
			public const int wallet_highlighted_text_holo_dark = 2131230743;
			public const int wallet_highlighted_text_holo_light = 2131230742;
			public const int wallet_hint_foreground_holo_dark = 2131230741;
			public const int wallet_hint_foreground_holo_light = 2131230740;
			public const int wallet_holo_blue_light = 2131230744;
			public const int wallet_link_text_light = 2131230745;
			public const int wallet_primary_text_holo_light = 2131230756;
			public const int wallet_secondary_text_holo_dark = 2131230757;
			public const int white_color = 2131230746;
			public const int yellow_color = 2131230748;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			public const int abc_action_bar_default_height = 2131296258;
			public const int abc_action_bar_icon_vertical_padding = 2131296259;
			public const int abc_action_bar_progress_bar_size = 2131296266;
			public const int abc_action_bar_stacked_max_height = 2131296265;
			public const int abc_action_bar_stacked_tab_max_width = 2131296257;
			public const int abc_action_bar_subtitle_bottom_margin = 2131296263;
			public const int abc_action_bar_subtitle_text_size = 2131296261;
			public const int abc_action_bar_subtitle_top_margin = 2131296262;
			public const int abc_action_bar_title_text_size = 2131296260;
			public const int abc_action_button_min_width = 2131296264;
			public const int abc_config_prefDialogWidth = 2131296256;
			public const int abc_dropdownitem_icon_width = 2131296272;
			public const int abc_dropdownitem_text_padding_left = 2131296270;
			public const int abc_dropdownitem_text_padding_right = 2131296271;
			public const int abc_panel_menu_list_width = 2131296267;
			public const int abc_search_view_preferred_width = 2131296269;
			public const int abc_search_view_text_min_width = 2131296268;
			public const int dialog_fixed_height_major = 2131296275;
			public const int dialog_fixed_height_minor = 2131296276;
			public const int dialog_fixed_width_major = 2131296273;
			public const int dialog_fixed_width_minor = 2131296274;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;
			public const int abc_ab_bottom_solid_light_holo = 2130837505;
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;
			public const int abc_ab_share_pack_holo_dark = 2130837508;
			public const int abc_ab_share_pack_holo_light = 2130837509;
			public const int abc_ab_solid_dark_holo = 2130837510;
			public const int abc_ab_solid_light_holo = 2130837511;
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;
			public const int abc_ab_stacked_solid_light_holo = 2130837513;
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;
			public const int abc_ab_transparent_dark_holo = 2130837516;
			public const int abc_ab_transparent_light_holo = 2130837517;
			public const int abc_cab_background_bottom_holo_dark = 2130837518;
			public const int abc_cab_background_bottom_holo_light = 2130837519;
			public const int abc_cab_background_top_holo_dark = 2130837520;
			public const int abc_cab_background_top_holo_light = 2130837521;
			public const int abc_ic_ab_back_holo_dark = 2130837522;
			public const int abc_ic_ab_back_holo_light = 2130837523;
			public const int abc_ic_cab_done_holo_dark = 2130837524;
			public const int abc_ic_cab_done_holo_light = 2130837525;
			public const int abc_ic_clear = 2130837526;
			public const int abc_ic_clear_disabled = 2130837527;
			public const int abc_ic_clear_holo_light = 2130837528;
			public const int abc_ic_clear_normal = 2130837529;
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
			public const int abc_ic_clear_search_api_holo_light = 2130837531;
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;
			public const int abc_ic_commit_search_api_holo_light = 2130837533;
			public const int abc_ic_go = 2130837534;
			public const int abc_ic_go_search_api_holo_light = 2130837535;
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
			public const int abc_ic_menu_share_holo_dark = 2130837538;
			public const int abc_ic_menu_share_holo_light = 2130837539;
			public const int abc_ic_search = 2130837540;
			public const int abc_ic_search_api_holo_light = 2130837541;
			public const int abc_ic_voice_search = 2130837542;
			public const int abc_ic_voice_search_api_holo_light = 2130837543;
			public const int abc_item_background_holo_dark = 2130837544;
			public const int abc_item_background_holo_light = 2130837545;
			public const int abc_list_divider_holo_dark = 2130837546;
			public const int abc_list_divider_holo_light = 2130837547;
			public const int abc_list_focused_holo = 2130837548;
			public const int abc_list_longpressed_holo = 2130837549;
			public const int abc_list_pressed_holo_dark = 2130837550;
			public const int abc_list_pressed_holo_light = 2130837551;
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;
			public const int abc_list_selector_background_transition_holo_light = 2130837553;
			public const int abc_list_selector_disabled_holo_dark = 2130837554;
			public const int abc_list_selector_disabled_holo_light = 2130837555;
			public const int abc_list_selector_holo_dark = 2130837556;
			public const int abc_list_selector_holo_light = 2130837557;
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;
			public const int abc_search_dropdown_dark = 2130837562;
			public const int abc_search_dropdown_light = 2130837563;
			public const int abc_spinner_ab_default_holo_dark = 2130837564;
			public const int abc_spinner_ab_default_holo_light = 2130837565;
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;
			public const int abc_spinner_ab_focused_holo_light = 2130837569;
			public const int abc_spinner_ab_holo_dark = 2130837570;
			public const int abc_spinner_ab_holo_light = 2130837571;
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;
			public const int abc_tab_indicator_ab_holo = 2130837574;
			public const int abc_tab_selected_focused_holo = 2130837575;
			public const int abc_tab_selected_holo = 2130837576;
			public const int abc_tab_selected_pressed_holo = 2130837577;
			public const int abc_tab_unselected_pressed_holo = 2130837578;
			public const int abc_textfield_search_default_holo_dark = 2130837579;
			public const int abc_textfield_search_default_holo_light = 2130837580;
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;
			public const int abc_textfield_search_right_default_holo_light = 2130837582;
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;
			public const int abc_textfield_search_selected_holo_dark = 2130837585;
			public const int abc_textfield_search_selected_holo_light = 2130837586;
			public const int abc_textfield_searchview_holo_dark = 2130837587;
			public const int abc_textfield_searchview_holo_light = 2130837588;
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;
			public const int abc_textfield_searchview_right_holo_light = 2130837590;
			public const int about = 2130837591;
			public const int about_divider = 2130837592;
			public const int abt_headder_logo = 2130837593;
			public const int abt_headder_logo_land = 2130837594;
			public const int area_icon = 2130837595;
			public const int arrow2_xhdpi = 2130837738;
			public const int arrow2up_xhdpi = 2130837739;
			public const int arrow_down = 2130837596;
			public const int arrow_down_white = 2130837597;
			public const int arrow_up = 2130837598;
			public const int arrow_xhdpi = 2130837740;
			public const int arrowup_xhdpi = 2130837741;
			public const int back = 2130837599;
			public const int back_arrow = 2130837600;
			public const int background = 2130837601;
			public const int behind_status_bar = 2130837602;
			public const int bg_splash = 2130837603;
			public const int bg_splash_land = 2130837604;
			public const int bubble = 2130837605;
			public const int bubble_1_digit = 2130837606;
			public const int bubble_2_digit = 2130837607;
			public const int bubble_hover = 2130837608;
			public const int bubble_normal = 2130837609;
			public const int bullet = 2130837610;
			public const int check_dropbox = 2130837611;
			public const int check_selected = 2130837612;
			public const int common_signin_btn_icon_dark = 2130837613;
			public const int common_signin_btn_icon_disabled_dark = 2130837614;
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837615;
			public const int common_signin_btn_icon_disabled_focus_light = 2130837616;
			public const int common_signin_btn_icon_disabled_light = 2130837617;
			public const int common_signin_btn_icon_focus_dark = 2130837618;
			public const int common_signin_btn_icon_focus_light = 2130837619;
			public const int common_signin_btn_icon_light = 2130837620;
			public const int common_signin_btn_icon_normal_dark = 2130837621;
			public const int common_signin_btn_icon_normal_light = 2130837622;
			public const int common_signin_btn_icon_pressed_dark = 2130837623;
			public const int common_signin_btn_icon_pressed_light = 2130837624;
			public const int common_signin_btn_text_dark = 2130837625;
			public const int common_signin_btn_text_disabled_dark = 2130837626;
			public const int common_signin_btn_text_disabled_focus_dark = 2130837627;
			public const int common_signin_btn_text_disabled_focus_light = 2130837628;
			public const int common_signin_btn_text_disabled_light = 2130837629;
			public const int common_signin_btn_text_focus_dark = 2130837630;
			public const int common_signin_btn_text_focus_light = 2130837631;
			public const int common_signin_btn_text_light = 2130837632;
			public const int common_signin_btn_text_normal_dark = 2130837633;
			public const int common_signin_btn_text_normal_light = 2130837634;
			public const int common_signin_btn_text_pressed_dark = 2130837635;
			public const int common_signin_btn_text_pressed_light = 2130837636;
			public const int current_station = 2130837742;
			public const int current_weather = 2130837637;
			public const int date_seprator = 2130837638;
			public const int dhec_black = 2130837639;
			public const int divider = 2130837640;
			public const int divider_about = 2130837641;
			public const int divider_currentweather = 2130837642;
			public const int divider_dropdown = 2130837643;
			public const int divider_horizontal = 2130837644;
			public const int divider_vertical = 2130837645;
			public const int dotted_divider = 2130837646;
			public const int dotted_divider_land = 2130837647;
			public const int dotted_lines_currentweather = 2130837648;
			public const int dpdwn_station = 2130837649;
			public const int dpdwn_station_land = 2130837650;
			public const int dpdwn_station_up = 2130837651;
			public const int dpdwn_station_up_land = 2130837652;
			public const int dropbox = 2130837653;
			public const int dropdown = 2130837654;
			public const int dropdown_up = 2130837655;
			public const int esd = 2130837656;
			public const int fema = 2130837657;
			public const int gray_btm = 2130837658;
			public const int gray_top = 2130837659;
			public const int humidity = 2130837660;
			public const int ic_down = 2130837743;
			public const int ic_plusone_medium_off_client = 2130837661;
			public const int ic_plusone_small_off_client = 2130837662;
			public const int ic_plusone_standard_off_client = 2130837663;
			public const int ic_plusone_tall_off_client = 2130837664;
			public const int ic_top = 2130837744;
			public const int Icon = 2130837665;
			public const int last_updated = 2130837666;
			public const int logo_about = 2130837667;
			public const int logo_about_new = 2130837668;
			public const int maindivider_todays = 2130837669;
			public const int map_bubble_left = 2130837670;
			public const int map_bubble_right = 2130837671;
			public const int map_button = 2130837672;
			public const int map_button_land = 2130837673;
			public const int map_indicator = 2130837745;
			public const int more_footer_icon = 2130837674;
			public const int mr_ic_audio_vol = 2130837675;
			public const int mr_ic_media_route_connecting_holo_dark = 2130837676;
			public const int mr_ic_media_route_connecting_holo_light = 2130837677;
			public const int mr_ic_media_route_disabled_holo_dark = 2130837678;
			public const int mr_ic_media_route_disabled_holo_light = 2130837679;
			public const int mr_ic_media_route_holo_dark = 2130837680;
			public const int mr_ic_media_route_holo_light = 2130837681;
			public const int mr_ic_media_route_off_holo_dark = 2130837682;
			public const int mr_ic_media_route_off_holo_light = 2130837683;
			public const int mr_ic_media_route_on_0_holo_dark = 2130837684;
			public const int mr_ic_media_route_on_0_holo_light = 2130837685;
			public const int mr_ic_media_route_on_1_holo_dark = 2130837686;
			public const int mr_ic_media_route_on_1_holo_light = 2130837687;
			public const int mr_ic_media_route_on_2_holo_dark = 2130837688;
			public const int mr_ic_media_route_on_2_holo_light = 2130837689;
			public const int mr_ic_media_route_on_holo_dark = 2130837690;
			public const int mr_ic_media_route_on_holo_light = 2130837691;
			public const int noaa = 2130837692;
			public const int notification = 2130837693;
			public const int notification_bubble = 2130837694;
			public const int notify_bg_black = 2130837695;
			public const int notify_container = 2130837696;
			public const int notify_container_land = 2130837697;
			public const int notify_detail_arrow = 2130837698;
			public const int notify_seperator = 2130837699;
			public const int nws = 2130837700;
			public const int popup = 2130837701;
			public const int powered_by_google_dark = 2130837702;
			public const int powered_by_google_light = 2130837703;
			public const int pressure = 2130837704;
			public const int rc_arrow_down = 2130837705;
			public const int rc_arrow_up = 2130837706;
			public const int rc_winds_icon = 2130837707;
			public const int pelvenix_logo = 2130837708;
			public const int rsz_transperent = 2130837709;
			public const int sceg = 2130837710;
			public const int search = 2130837711;
			public const int search_area = 2130837712;
			public const int search_area_on = 2130837713;
			public const int search_area_on_land = 2130837714;
			public const int search_areal = 2130837715;
			public const int searchl = 2130837716;
			public const int spinner_item_selector = 2130837717;
			public const int spinner_selector = 2130837718;
			public const int splash_land = 2130837746;
			public const int splash_port = 2130837747;
			public const int splash_screen_land_new = 2130837719;
			public const int splash_screen_new = 2130837720;
			public const int sponsors = 2130837721;
			public const int station_button = 2130837722;
			public const int station_button_land = 2130837723;
			public const int station_button_map = 2130837724;
			public const int station_header = 2130837725;
			public const int sub_divider_todayssummary = 2130837726;
			public const int summary_icon = 2130837727;
			public const int temp = 2130837728;
			public const int testp = 2130837729;
			public const int todays_summary = 2130837730;
			public const int transperent = 2130837731;
			public const int usc_standard = 2130837732;
			public const int verizon = 2130837733;
			public const int weatherhawk = 2130837734;
			public const int white_dropdown_box = 2130837735;
			public const int wind_direction = 2130837736;
			public const int wind_Speed = 2130837737;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			public const int ActivityAboutus_layoutland1 = 2131427581;
			public const int ActivityAboutus_layoutport1 = 2131427582;
			public const int DeviceShow_backbutton = 2131427583;
			public const int DeviceShow_backbutton2 = 2131427584;
			public const int EmergencyManagementLayout = 2131427585;
			public const int FemaLayout = 2131427586;
			public const int FilterlistView = 2131427587;
			public const int HealthDepartmentLayout = 2131427588;
			public const int ImageViewBarometicpressure = 2131427539;
			public const int ImageViewHumidity = 2131427528;
			public const int ImageViewTemperature = 2131427524;
			public const int ImageViewWindSpeed = 2131427535;
			public const int ImageViewWinddirection = 2131427532;
			public const int ListviewSearchText = 2131427518;
			public const int ListviewSearchText2 = 2131427562;
			public const int LytNotification = 2131427439;
			public const int LytNotificationContainer = 2131427441;
			public const int LytNotificationContainer2 = 2131427465;
			public const int MetWeatherLayout = 2131427589;
			public const int NoaaSponsorsLayout = 2131427590;
			public const int RelativeLayoutDetials = 2131427452;
			public const int RelativeLayoutDetials_Sub = 2131427477;
			public const int ScanaLayout = 2131427591;
			public const int SponsorsScreen_Label = 2131427592;
			public const int Text1 = 2131427593;
			public const int TextViewBarometicpressurelabel = 2131427540;
			public const int TextViewHigherTemp = 2131427545;
			public const int TextViewHigherTempValue = 2131427546;
			public const int TextViewHigherTempValue2 = 2131427574;
			public const int TextViewHigherTempunit = 2131427547;
			public const int TextViewHumidityLabel = 2131427529;
			public const int TextViewHumidityValue = 2131427530;
			public const int TextViewHumidityValue2 = 2131427569;
			public const int TextViewHumidityunit = 2131427531;
			public const int TextViewLowTemp = 2131427548;
			public const int TextViewLowTempunit = 2131427550;
			public const int TextViewLowTempvalue = 2131427549;
			public const int TextViewLowTempvalue2 = 2131427575;
			public const int TextViewPeakwind = 2131427554;
			public const int TextViewPeakwind1 = 2131427578;
			public const int TextViewPeakwindValue = 2131427555;
			public const int TextViewPeakwindValue1 = 2131427579;
			public const int TextViewPeakwindValue2 = 2131427577;
			public const int TextViewPeakwindunit = 2131427556;
			public const int TextViewPeakwindunit1 = 2131427580;
			public const int TextViewRainfall = 2131427551;
			public const int TextViewRainfallValue = 2131427552;
			public const int TextViewRainfallValue2 = 2131427576;
			public const int TextViewRainfallunit = 2131427553;
			public const int TextViewTemperatureValue = 2131427526;
			public const int TextViewTemperatureValue2 = 2131427568;
			public const int TextViewTemperaturelabel = 2131427525;
			public const int TextViewTempunit = 2131427527;
			public const int TextViewWindDirectionValues = 2131427534;
			public const int TextViewWindDirectionValues2 = 2131427570;
			public const int TextViewWinddirectionLabel = 2131427533;
			public const int TextViewWindspeedValues = 2131427537;
			public const int TextViewWindspeedValues2 = 2131427571;
			public const int TextViewWindspeedlabel = 2131427536;
			public const int TextViewWindspeedunit = 2131427538;
			public const int VerizonLayout = 2131427594;
			public const int WeatherChannelLayout = 2131427595;
			public const int WeatherHawkLayout = 2131427596;
			public const int aboutScreenButton = 2131427436;
			public const int about_divider = 2131427411;
			public const int about_text = 2131427408;
			public const int about_textlabel = 2131427409;
			public const int aboutus_label = 2131427597;
			public const int action_bar = 2131427374;
			public const int action_bar_activity_content = 2131427329;
			public const int action_bar_container = 2131427373;
			public const int action_bar_overlay_layout = 2131427377;
			public const int action_bar_root = 2131427372;
			public const int action_bar_subtitle = 2131427381;
			public const int action_bar_title = 2131427380;
			public const int action_context_bar = 2131427375;
			public const int action_menu_divider = 2131427330;
			public const int action_menu_presenter = 2131427331;
			public const int action_mode_close_button = 2131427382;
			public const int activity_chooser_view_content = 2131427383;
			public const int affectedAreasMessageLbl = 2131427598;
			public const int always = 2131427343;
			public const int appbar = 2131427435;
			public const int appbarcontainer = 2131427431;
			public const int backButton = 2131427599;
			public const int back_button = 2131427407;
			public const int back_button2 = 2131427415;
			public const int back_button_sponsors = 2131427492;
			public const int beginning = 2131427350;
			public const int book_now = 2131427366;
			public const int btnAbout = 2131427600;
			public const int btnBack = 2131427448;
			public const int btnBack2 = 2131427471;
			public const int btnFact = 2131427481;
			public const int btnNotifications = 2131427601;
			public const int btnSponsors = 2131427602;
			public const int buttonBackList = 2131427449;
			public const int buttonClose = 2131427519;
			public const int buttonClose2 = 2131427563;
			public const int buttonLoadPicture = 2131427603;
			public const int buttonNavigate = 2131427604;
			public const int button_spinner = 2131427426;
			public const int buttonaffectedareas = 2131427458;
			public const int buttonsummary = 2131427461;
			public const int buyButton = 2131427362;
			public const int buy_now = 2131427367;
			public const int buy_with_google = 2131427368;
			public const int checkbox = 2131427391;
			public const int classic = 2131427369;
			public const int collapseActionView = 2131427344;
			public const int compassLayout = 2131427605;
			public const int compassLayout2 = 2131427606;
			public const int compassLayoutLandscape = 2131427607;
			public const int compassLayoutPortrait = 2131427608;
			public const int container = 2131427609;
			public const int default_activity_button = 2131427386;
			public const int dialog = 2131427348;
			public const int disableHome = 2131427337;
			public const int downArrowButton = 2131427430;
			public const int dropdown = 2131427349;
			public const int edit_query = 2131427394;
			public const int end = 2131427351;
			public const int expand_activities_button = 2131427384;
			public const int expanded_menu = 2131427390;
			public const int expiringLabel = 2131427456;
			public const int expiringLabelText = 2131427490;
			public const int expiringLabelText1 = 2131427457;
			public const int expiringLabelText2 = 2131427476;
			public const int expiringTimeLbl = 2131427610;
			public const int expiryTime = 2131427611;
			public const int frameLayout1 = 2131427425;
			public const int frameLayout2 = 2131427421;
			public const int grayscale = 2131427370;
			public const int grdAppBar = 2131427612;
			public const int holo_dark = 2131427357;
			public const int holo_light = 2131427358;
			public const int home = 2131427328;
			public const int homeAsUp = 2131427338;
			public const int hybrid = 2131427354;
			public const int icon = 2131427388;
			public const int ifRoom = 2131427345;
			public const int image = 2131427385;
			public const int imageItemline = 2131427420;
			public const int imageView1 = 2131427613;
			public const int imageview_eight = 2131427509;
			public const int imageview_five = 2131427503;
			public const int imageview_four = 2131427501;
			public const int imageview_nine = 2131427511;
			public const int imageview_one = 2131427495;
			public const int imageview_seven = 2131427507;
			public const int imageview_six = 2131427505;
			public const int imageview_three = 2131427499;
			public const int imageview_two = 2131427497;
			public const int imgAppBar = 2131427614;
			public const int imgAppBarController = 2131427434;
			public const int imgBackLand = 2131427615;
			public const int imgBackPort = 2131427616;
			public const int imgDHEC = 2131427494;
			public const int imgESD = 2131427496;
			public const int imgFEMA = 2131427508;
			public const int imgIndicator = 2131427419;
			public const int imgNOAA = 2131427498;
			public const int imgNWS = 2131427500;
			public const int imgNotification = 2131427432;
			public const int imgOverlay = 2131427617;
			public const int imgSC = 2131427504;
			public const int imgSCEG = 2131427502;
			public const int imgSplash = 2131427491;
			public const int imgStationHeader = 2131427618;
			public const int imgStationHeader2 = 2131427619;
			public const int imgVerizon = 2131427510;
			public const int imgWH = 2131427506;
			public const int img_check_menu = 2131427620;
			public const int imgoverlay = 2131427480;
			public const int imgstationsearchbtn = 2131427621;
			public const int imgstationsearchbtn2 = 2131427622;
			public const int includeListview = 2131427517;
			public const int includeListview2 = 2131427561;
			public const int issueTime = 2131427623;
			public const int issuedLabel = 2131427454;
			public const int issuedLabelText = 2131427489;
			public const int issuedLabelText1 = 2131427455;
			public const int issuedLabelText2 = 2131427475;
			public const int issuedTimeLbl = 2131427624;
			public const int labelaffectedareas = 2131427459;
			public const int labelsummary = 2131427462;
			public const int lblAreasAffectedd = 2131427625;
			public const int lblCurBarometerValue = 2131427626;
			public const int lblCurBarometerValuePort = 2131427627;
			public const int lblCurRHValue = 2131427628;
			public const int lblCurRHValuePort = 2131427629;
			public const int lblCurTempValue = 2131427630;
			public const int lblCurTempValuePort = 2131427631;
			public const int lblCurWindDir = 2131427632;
			public const int lblCurWindDirPort = 2131427633;
			public const int lblCurWindSpeedValue = 2131427634;
			public const int lblCurWindSpeedValuePort = 2131427635;
			public const int lblExpiryy = 2131427636;
			public const int lblIssuedd = 2131427637;
			public const int lblNotifyCount = 2131427638;
			public const int lblPor = 2131427639;
			public const int lblSummaryy = 2131427640;
			public const int lblTodaysHighTempValue = 2131427641;
			public const int lblTodaysHighTempValuePort = 2131427642;
			public const int lblTodaysLowTempValue = 2131427643;
			public const int lblTodaysLowTempValuePort = 2131427644;
			public const int lblTodaysPeakWindValue = 2131427645;
			public const int lblTodaysPeakWindValuePort = 2131427646;
			public const int lblTodaysRainValue = 2131427647;
			public const int lblTodaysRainValuePort = 2131427648;
			public const int linearLayout = 2131427649;
			public const int linearLayout_currentWeather = 2131427522;
			public const int linearLayout_currentWeather2 = 2131427566;
			public const int linearLayout_todaysSummary = 2131427543;
			public const int linearLayout_todaysSummary2 = 2131427573;
			public const int linebutton = 2131427437;
			public const int listMode = 2131427334;
			public const int listViewStation = 2131427650;
			public const int listViewStation2 = 2131427651;
			public const int listView_spinner = 2131427427;
			public const int listView_stationList = 2131427520;
			public const int listView_stationList2 = 2131427564;
			public const int list_item = 2131427387;
			public const int logo_about = 2131427410;
			public const int lstNotification = 2131427443;
			public const int lstNotification2 = 2131427467;
			public const int lytAboutLandscape = 2131427406;
			public const int lytAboutPortrait = 2131427414;
			public const int lytDetail = 2131427652;
			public const int lytLandscape = 2131427557;
			public const int lytMain = 2131427417;
			public const int lytNotifyDetail = 2131427444;
			public const int lytNotifyDetail2 = 2131427468;
			public const int lytNotifyDetailHeading = 2131427445;
			public const int lytNotifyDetailHeading2 = 2131427469;
			public const int lytNotifyList = 2131427442;
			public const int lytNotifyList2 = 2131427466;
			public const int lytPortrait = 2131427513;
			public const int lytRelativeLayout = 2131427512;
			public const int lytStationSearch = 2131427653;
			public const int lytStationSearch2 = 2131427654;
			public const int mainNotificationLandscape = 2131427655;
			public const int mainNotificationPortrait = 2131427656;
			public const int map = 2131427657;
			public const int mapView = 2131427423;
			public const int map_button = 2131427516;
			public const int map_button2 = 2131427560;
			public const int marker = 2131427422;
			public const int match_parent = 2131427364;
			public const int media_route_control_frame = 2131427485;
			public const int media_route_disconnect_button = 2131427486;
			public const int media_route_list = 2131427482;
			public const int media_route_volume_layout = 2131427483;
			public const int media_route_volume_slider = 2131427484;
			public const int middle = 2131427352;
			public const int monochrome = 2131427371;
			public const int never = 2131427346;
			public const int newsValue = 2131427658;
			public const int none = 2131427353;
			public const int normal = 2131427335;
			public const int notificationLandscapeLayout = 2131427659;
			public const int notificationMessageLbl = 2131427660;
			public const int notificationsPortraitLayout = 2131427661;
			public const int notifyList = 2131427662;
			public const int notifyList2 = 2131427663;
			public const int notifyListView = 2131427664;
			public const int notifyListView2 = 2131427665;
			public const int notify_detail_arrow = 2131427488;
			public const int notify_heading = 2131427487;
			public const int notify_heading1 = 2131427453;
			public const int notify_heading2 = 2131427474;
			public const int pb = 2131427666;
			public const int production = 2131427359;
			public const int progressBarHomeScreen = 2131427424;
			public const int progress_circular = 2131427332;
			public const int progress_horizontal = 2131427333;
			public const int progressbar = 2131427667;
			public const int radio = 2131427393;
			public const int relativeStList = 2131427668;
			public const int sandbox = 2131427360;
			public const int satellite = 2131427355;
			public const int scrollView = 2131427669;
			public const int scrollView2 = 2131427670;
			public const int scroll_view = 2131427450;
			public const int scroll_view2 = 2131427472;
			public const int scroll_viewWeather = 2131427521;
			public const int scroll_viewWeather2 = 2131427565;
			public const int scroll_view_layout = 2131427451;
			public const int scroll_view_layout2 = 2131427473;
			public const int scrollview_webview = 2131427412;
			public const int search_badge = 2131427396;
			public const int search_bar = 2131427395;
			public const int search_button = 2131427397;
			public const int search_close_btn = 2131427402;
			public const int search_edit_frame = 2131427398;
			public const int search_go_btn = 2131427404;
			public const int search_mag_icon = 2131427399;
			public const int search_plate = 2131427400;
			public const int search_src_text = 2131427401;
			public const int search_voice_btn = 2131427405;
			public const int selectionDetails = 2131427363;
			public const int shortcut = 2131427392;
			public const int showCustom = 2131427339;
			public const int showHome = 2131427340;
			public const int showTitle = 2131427341;
			public const int spinner = 2131427671;
			public const int spinnerText = 2131427672;
			public const int split_action_bar = 2131427376;
			public const int sponsorsScreenButton = 2131427438;
			public const int sponsors_textlabel = 2131427493;
			public const int stImageList = 2131427673;
			public const int station_header_image = 2131427514;
			public const int station_header_image2 = 2131427558;
			public const int strict_sandbox = 2131427361;
			public const int subjectTimeLbl = 2131427674;
			public const int submit_area = 2131427403;
			public const int summaryMessageLbl = 2131427675;
			public const int tabMode = 2131427336;
			public const int terrain = 2131427356;
			public const int text1 = 2131427676;
			public const int textTop = 2131427418;
			public const int textView2 = 2131427523;
			public const int textViewAffectedAreas = 2131427460;
			public const int textViewAffectedAreas2 = 2131427478;
			public const int textViewBack = 2131427447;
			public const int textViewBarometicpressureValue = 2131427541;
			public const int textViewBarometicpressureValue2 = 2131427572;
			public const int textViewBarometicpressureunit = 2131427542;
			public const int textViewCurrentweather = 2131427567;
			public const int textViewHeadingList = 2131427446;
			public const int textViewHeadingList2 = 2131427470;
			public const int textViewSummary = 2131427464;
			public const int textViewSummary2 = 2131427479;
			public const int textViewTodayssummary = 2131427544;
			public const int textView_spinner = 2131427428;
			public const int textView_stationName = 2131427515;
			public const int textView_stationName2 = 2131427559;
			public const int title = 2131427389;
			public const int top_action_bar = 2131427378;
			public const int tvNotifyCount = 2131427433;
			public const int tvStationName = 2131427677;
			public const int tvStationName2 = 2131427678;
			public const int txtPor = 2131427679;
			public const int txtStationSearch = 2131427680;
			public const int txtStationSearch2 = 2131427681;
			public const int up = 2131427379;
			public const int upArrowButton = 2131427440;
			public const int useLogo = 2131427342;
			public const int view1 = 2131427463;
			public const int wbvAboutUs = 2131427682;
			public const int wbvAboutUs2 = 2131427683;
			public const int weatherDetailButton = 2131427429;
			public const int webview_aboutus = 2131427413;
			public const int webview_aboutus2 = 2131427416;
			public const int withText = 2131427347;
			public const int wrap_content = 2131427365;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			public const int abc_max_action_buttons = 2131361792;
			public const int google_play_services_version = 2131361793;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			public const int abc_action_bar_decor = 2130903040;
			public const int abc_action_bar_decor_include = 2130903041;
			public const int abc_action_bar_decor_overlay = 2130903042;
			public const int abc_action_bar_home = 2130903043;
			public const int abc_action_bar_tab = 2130903044;
			public const int abc_action_bar_tabbar = 2130903045;
			public const int abc_action_bar_title_item = 2130903046;
			public const int abc_action_bar_view_list_nav_layout = 2130903047;
			public const int abc_action_menu_item_layout = 2130903048;
			public const int abc_action_menu_layout = 2130903049;
			public const int abc_action_mode_bar = 2130903050;
			public const int abc_action_mode_close_item = 2130903051;
			public const int abc_activity_chooser_view = 2130903052;
			public const int abc_activity_chooser_view_include = 2130903053;
			public const int abc_activity_chooser_view_list_item = 2130903054;
			public const int abc_expanded_menu_layout = 2130903055;
			public const int abc_list_menu_item_checkbox = 2130903056;
			public const int abc_list_menu_item_icon = 2130903057;
			public const int abc_list_menu_item_layout = 2130903058;
			public const int abc_list_menu_item_radio = 2130903059;
			public const int abc_popup_menu_item_layout = 2130903060;
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			public const int abc_search_view = 2130903062;
			public const int abc_simple_decor = 2130903063;
			public const int About_Screen = 2130903064;
			public const int ActivityAboutUs = 2130903077;
			public const int customlistitem = 2130903065;
			public const int Customlistview_Item = 2130903066;
			public const int HomeScreen = 2130903078;
			public const int Map_Screen = 2130903067;
			public const int Marker = 2130903068;
			public const int MenuFactorCell = 2130903079;
			public const int mr_media_route_chooser_dialog = 2130903069;
			public const int mr_media_route_controller_dialog = 2130903070;
			public const int mr_media_route_list_item = 2130903071;
			public const int notificationlistviewitem = 2130903072;
			public const int NotifyList = 2130903080;
			public const int SeachResultsRow = 2130903081;
			public const int Splash = 2130903082;
			public const int Splash_Screen = 2130903073;
			public const int Sponsors_Screen = 2130903074;
			public const int SponsorsScreen = 2130903083;
			public const int StationDetails_Screen = 2130903075;
			public const int StationListItem = 2130903084;
			public const int support_simple_spinner_dropdown_item = 2130903076;
			public const int WeatherStationDetailScreen = 2130903085;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			public const int abc_action_bar_home_description = 2131034119;
			public const int abc_action_bar_up_description = 2131034120;
			public const int abc_action_menu_overflow_description = 2131034121;
			public const int abc_action_mode_done = 2131034118;
			public const int abc_activity_chooser_view_see_all = 2131034128;
			public const int abc_activitychooserview_choose_application = 2131034127;
			public const int abc_searchview_description_clear = 2131034124;
			public const int abc_searchview_description_query = 2131034123;
			public const int abc_searchview_description_search = 2131034122;
			public const int abc_searchview_description_submit = 2131034125;
			public const int abc_searchview_description_voice = 2131034126;
			public const int abc_shareactionprovider_share_with = 2131034130;
			public const int abc_shareactionprovider_share_with_application = 2131034129;
			public const int action_settings = 2131034159;
			public const int app_name = 2131034158;
			public const int barometric_press = 2131034165;
			public const int barometric_press_unit = 2131034169;
			public const int common_google_play_services_enable_button = 2131034142;
			public const int common_google_play_services_enable_text = 2131034141;
			public const int common_google_play_services_enable_title = 2131034140;
			public const int common_google_play_services_error_notification_requested_by_msg = 2131034135;
			public const int common_google_play_services_install_button = 2131034139;
			public const int common_google_play_services_install_text_phone = 2131034137;
			public const int common_google_play_services_install_text_tablet = 2131034138;
			public const int common_google_play_services_install_title = 2131034136;
			public const int common_google_play_services_invalid_account_text = 2131034148;
			public const int common_google_play_services_invalid_account_title = 2131034147;
			public const int common_google_play_services_needs_enabling_title = 2131034134;
			public const int common_google_play_services_network_error_text = 2131034146;
			public const int common_google_play_services_network_error_title = 2131034145;
			public const int common_google_play_services_notification_needs_installation_title = 2131034132;
			public const int common_google_play_services_notification_needs_update_title = 2131034133;
			public const int common_google_play_services_notification_ticker = 2131034131;
			public const int common_google_play_services_unknown_issue = 2131034149;
			public const int common_google_play_services_unsupported_date_text = 2131034152;
			public const int common_google_play_services_unsupported_text = 2131034151;
			public const int common_google_play_services_unsupported_title = 2131034150;
			public const int common_google_play_services_update_button = 2131034153;
			public const int common_google_play_services_update_text = 2131034144;
			public const int common_google_play_services_update_title = 2131034143;
			public const int common_signin_button_text = 2131034154;
			public const int common_signin_button_text_long = 2131034155;
			public const int current_weather = 2131034174;
			public const int hello = 2131034157;
			public const int high_temp = 2131034170;
			public const int humidity = 2131034162;
			public const int humidity_unit = 2131034167;
			public const int low_temp = 2131034171;
			public const int mr_media_route_button_content_description = 2131034114;
			public const int mr_media_route_chooser_searching = 2131034116;
			public const int mr_media_route_chooser_title = 2131034115;
			public const int mr_media_route_controller_disconnect = 2131034117;
			public const int mr_system_route_name = 2131034112;
			public const int mr_user_route_category_name = 2131034113;
			public const int peak_wind = 2131034173;
			public const int rainfall = 2131034172;
			public const int temperature = 2131034161;
			public const int temperature_unit = 2131034166;
			public const int text_string = 2131034160;
			public const int todays_summary = 2131034175;
			public const int wallet_buy_button_place_holder = 2131034156;
			public const int wind_direction = 2131034163;
			public const int wind_speed = 2131034164;
			public const int wind_speed_unit = 2131034168;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131099751;
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131099761;
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131099763;
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131099762;
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131099757;
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131099758;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131099764;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131099766;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131099765;
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131099759;
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131099760;
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131099705;
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131099704;
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131099700;
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131099701;
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131099703;
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131099702;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131099678;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131099658;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131099660;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131099657;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131099659;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131099682;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131099684;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131099681;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131099683;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131099736;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131099738;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131099740;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131099737;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131099739;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131099733;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131099735;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131099732;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131099734;
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131099749;
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131099685;
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131099698;
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131099699;
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131099750;
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131099692;
			public const int Theme_AppCompat = 2131099771;
			public const int Theme_AppCompat_Base_CompactMenu = 2131099783;
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131099784;
			public const int Theme_AppCompat_CompactMenu = 2131099776;
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131099777;
			public const int Theme_AppCompat_DialogWhenLarge = 2131099774;
			public const int Theme_AppCompat_Light = 2131099772;
			public const int Theme_AppCompat_Light_DarkActionBar = 2131099773;
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131099775;
			public const int Theme_Base = 2131099778;
			public const int Theme_Base_AppCompat = 2131099780;
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131099787;
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131099788;
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131099785;
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131099789;
			public const int Theme_Base_AppCompat_Light = 2131099781;
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131099782;
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131099786;
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131099790;
			public const int Theme_Base_Light = 2131099779;
			public const int Theme_IAPTheme = 2131099791;
			public const int Theme_MediaRouter = 2131099650;
			public const int Theme_MediaRouter_Light = 2131099651;
			public const int Theme_Splash = 2131099796;
			public const int WalletFragmentDefaultButtonTextAppearance = 2131099794;
			public const int WalletFragmentDefaultDetailsHeaderTextAppearance = 2131099793;
			public const int WalletFragmentDefaultDetailsTextAppearance = 2131099792;
			public const int WalletFragmentDefaultStyle = 2131099795;
			public const int Widget_AppCompat_ActionBar = 2131099652;
			public const int Widget_AppCompat_ActionBar_Solid = 2131099654;
			public const int Widget_AppCompat_ActionBar_TabBar = 2131099669;
			public const int Widget_AppCompat_ActionBar_TabText = 2131099675;
			public const int Widget_AppCompat_ActionBar_TabView = 2131099672;
			public const int Widget_AppCompat_ActionButton = 2131099663;
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131099665;
			public const int Widget_AppCompat_ActionButton_Overflow = 2131099667;
			public const int Widget_AppCompat_ActionMode = 2131099679;
			public const int Widget_AppCompat_ActivityChooserView = 2131099708;
			public const int Widget_AppCompat_AutoCompleteTextView = 2131099706;
			public const int Widget_AppCompat_Base_ActionBar = 2131099710;
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131099712;
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131099721;
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131099727;
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131099724;
			public const int Widget_AppCompat_Base_ActionButton = 2131099715;
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131099717;
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131099719;
			public const int Widget_AppCompat_Base_ActionMode = 2131099730;
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131099769;
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131099767;
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131099745;
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131099753;
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131099747;
			public const int Widget_AppCompat_Base_ListView_Menu = 2131099752;
			public const int Widget_AppCompat_Base_PopupMenu = 2131099755;
			public const int Widget_AppCompat_Base_ProgressBar = 2131099742;
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131099741;
			public const int Widget_AppCompat_Base_Spinner = 2131099743;
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131099688;
			public const int Widget_AppCompat_Light_ActionBar = 2131099653;
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131099655;
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131099656;
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131099670;
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131099671;
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131099676;
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131099677;
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131099673;
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131099674;
			public const int Widget_AppCompat_Light_ActionButton = 2131099664;
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131099666;
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131099668;
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131099680;
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131099709;
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131099707;
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131099711;
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131099713;
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131099714;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131099722;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131099723;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131099728;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131099729;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131099725;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131099726;
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131099716;
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131099718;
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131099720;
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131099731;
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131099770;
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131099768;
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131099746;
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131099754;
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131099748;
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131099756;
			public const int Widget_AppCompat_Light_Base_Spinner = 2131099744;
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131099689;
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131099694;
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131099691;
			public const int Widget_AppCompat_Light_PopupMenu = 2131099696;
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131099687;
			public const int Widget_AppCompat_ListPopupWindow = 2131099693;
			public const int Widget_AppCompat_ListView_DropDown = 2131099690;
			public const int Widget_AppCompat_ListView_Menu = 2131099697;
			public const int Widget_AppCompat_PopupMenu = 2131099695;
			public const int Widget_AppCompat_ProgressBar = 2131099662;
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131099661;
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131099686;
			public const int Widget_MediaRouter_Light_MediaRouteButton = 2131099649;
			public const int Widget_MediaRouter_MediaRouteButton = 2131099648;
			public const int color_base_white = 2131099797;
			public const int current_weather_sub_headers = 2131099800;
			public const int map_screen_spinner = 2131099799;
			public const int spinnerDropDownItemStyle = 2131099807;
			public const int spinnerItemStyle = 2131099806;
			public const int station_details_headers = 2131099798;
			public const int station_details_units = 2131099803;
			public const int station_details_values = 2131099801;
			public const int todays_summary_sub_headers = 2131099802;
			public const int todays_summary_units = 2131099805;
			public const int todays_summary_values = 2131099804;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] ActionBar = new int[] {
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028};
			
			public const int ActionBar_background = 10;
			public const int ActionBar_backgroundSplit = 12;
			public const int ActionBar_backgroundStacked = 11;
			public const int ActionBar_customNavigationLayout = 13;
			public const int ActionBar_displayOptions = 3;
			public const int ActionBar_divider = 9;
			public const int ActionBar_height = 1;
			public const int ActionBar_homeLayout = 14;
			public const int ActionBar_icon = 7;
			public const int ActionBar_indeterminateProgressStyle = 16;
			public const int ActionBar_itemPadding = 18;
			public const int ActionBar_logo = 8;
			public const int ActionBar_navigationMode = 2;
			public const int ActionBar_progressBarPadding = 17;
			public const int ActionBar_progressBarStyle = 15;
			public const int ActionBar_subtitle = 4;
			public const int ActionBar_subtitleTextStyle = 6;
			public const int ActionBar_title = 0;
			public const int ActionBar_titleTextStyle = 5;
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionBarWindow = new int[] {
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			public const int ActionBarWindow_windowActionBar = 0;
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode = new int[] {
					2130772011,
					2130772015,
					2130772016,
					2130772020,
					2130772022};
			
			public const int ActionMode_background = 3;
			public const int ActionMode_backgroundSplit = 4;
			public const int ActionMode_height = 0;
			public const int ActionMode_subtitleTextStyle = 2;
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView = new int[] {
					2130772079,
					2130772080};
			
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			public const int ActivityChooserView_initialActivityCount = 0;
			
			public static int[] AdsAttrs = new int[] {
					2130772083,
					2130772084,
					2130772085};
			
			public const int AdsAttrs_adSize = 0;
			public const int AdsAttrs_adSizes = 1;
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] CompatTextView = new int[] {
					2130772082};
			
			public const int CompatTextView_textAllCaps = 0;
			
			public static int[] LinearLayoutICS = new int[] {
					2130772019,
					2130772058,
					2130772059};
			
			public const int LinearLayoutICS_divider = 0;
			public const int LinearLayoutICS_dividerPadding = 2;
			public const int LinearLayoutICS_showDividers = 1;
			
			public static int[] MapAttrs = new int[] {
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091,
					2130772092,
					2130772093,
					2130772094,
					2130772095,
					2130772096,
					2130772097,
					2130772098,
					2130772099};
			
			public const int MapAttrs_cameraBearing = 1;
			public const int MapAttrs_cameraTargetLat = 2;
			public const int MapAttrs_cameraTargetLng = 3;
			public const int MapAttrs_cameraTilt = 4;
			public const int MapAttrs_cameraZoom = 5;
			public const int MapAttrs_mapType = 0;
			public const int MapAttrs_uiCompass = 6;
			public const int MapAttrs_uiRotateGestures = 7;
			public const int MapAttrs_uiScrollGestures = 8;
			public const int MapAttrs_uiTiltGestures = 9;
			public const int MapAttrs_uiZoomControls = 10;
			public const int MapAttrs_uiZoomGestures = 11;
			public const int MapAttrs_useViewLifecycle = 12;
			public const int MapAttrs_zOrderOnTop = 13;
			
			public static int[] MediaRouteButton = new int[] {
					16843071,
					16843072,
					2130771968};
			
			public const int MediaRouteButton_android_minHeight = 1;
			public const int MediaRouteButton_android_minWidth = 0;
			public const int MediaRouteButton_externalRouteEnabledDrawable = 2;
			
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			public const int MenuGroup_android_checkableBehavior = 5;
			public const int MenuGroup_android_enabled = 0;
			public const int MenuGroup_android_id = 1;
			public const int MenuGroup_android_menuCategory = 3;
			public const int MenuGroup_android_orderInCategory = 4;
			public const int MenuGroup_android_visible = 2;
			
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772050,
					2130772051,
					2130772052,
					2130772053};
			
			public const int MenuItem_actionLayout = 14;
			public const int MenuItem_actionProviderClass = 16;
			public const int MenuItem_actionViewClass = 15;
			public const int MenuItem_android_alphabeticShortcut = 9;
			public const int MenuItem_android_checkable = 11;
			public const int MenuItem_android_checked = 3;
			public const int MenuItem_android_enabled = 1;
			public const int MenuItem_android_icon = 0;
			public const int MenuItem_android_id = 2;
			public const int MenuItem_android_menuCategory = 5;
			public const int MenuItem_android_numericShortcut = 10;
			public const int MenuItem_android_onClick = 12;
			public const int MenuItem_android_orderInCategory = 6;
			public const int MenuItem_android_title = 7;
			public const int MenuItem_android_titleCondensed = 8;
			public const int MenuItem_android_visible = 4;
			public const int MenuItem_showAsAction = 13;
			
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					16844079};
			
			public const int MenuView_android_headerBackground = 4;
			public const int MenuView_android_horizontalDivider = 2;
			public const int MenuView_android_itemBackground = 5;
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			public const int MenuView_android_itemTextAppearance = 1;
			public const int MenuView_android_preserveIconSpacing = 7;
			public const int MenuView_android_verticalDivider = 3;
			public const int MenuView_android_windowAnimationStyle = 0;
			
			public static int[] SearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772063,
					2130772064};
			
			public const int SearchView_android_imeOptions = 2;
			public const int SearchView_android_inputType = 1;
			public const int SearchView_android_maxWidth = 0;
			public const int SearchView_iconifiedByDefault = 3;
			public const int SearchView_queryHint = 4;
			
			public static int[] Spinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843362,
					16843436,
					16843437,
					2130772054,
					2130772055,
					2130772056,
					2130772057};
			
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			public const int Spinner_android_dropDownSelector = 1;
			public const int Spinner_android_dropDownVerticalOffset = 5;
			public const int Spinner_android_dropDownWidth = 3;
			public const int Spinner_android_gravity = 0;
			public const int Spinner_android_popupBackground = 2;
			public const int Spinner_disableChildrenWhenDisabled = 9;
			public const int Spinner_popupPromptView = 8;
			public const int Spinner_prompt = 6;
			public const int Spinner_spinnerMode = 7;
			
			public static int[] Theme = new int[] {
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049};
			
			public const int Theme_actionDropDownStyle = 0;
			public const int Theme_dropdownListPreferredItemHeight = 1;
			public const int Theme_listChoiceBackgroundIndicator = 5;
			public const int Theme_panelMenuListTheme = 4;
			public const int Theme_panelMenuListWidth = 3;
			public const int Theme_popupMenuStyle = 2;
			
			public static int[] View = new int[] {
					16842970,
					2130772029,
					2130772030};
			
			public const int View_android_focusable = 0;
			public const int View_paddingEnd = 2;
			public const int View_paddingStart = 1;
			
			public static int[] WalletFragmentOptions = new int[] {
					2130772100,
					2130772101,
					2130772102,
					2130772103};
			
			public const int WalletFragmentOptions_environment = 1;
			public const int WalletFragmentOptions_fragmentMode = 3;
			public const int WalletFragmentOptions_fragmentStyle = 2;
			public const int WalletFragmentOptions_theme = 0;
			
			public static int[] WalletFragmentStyle = new int[] {
					2130772104,
					2130772105,
					2130772106,
					2130772107,
					2130772108,
					2130772109,
					2130772110,
					2130772111,
					2130772112,
					2130772113,
					2130772114};
			
			public const int WalletFragmentStyle_buyButtonAppearance = 3;
			public const int WalletFragmentStyle_buyButtonHeight = 0;
			public const int WalletFragmentStyle_buyButtonText = 2;
			public const int WalletFragmentStyle_buyButtonWidth = 1;
			public const int WalletFragmentStyle_maskedWalletDetailsBackground = 6;
			public const int WalletFragmentStyle_maskedWalletDetailsButtonBackground = 8;
			public const int WalletFragmentStyle_maskedWalletDetailsButtonTextAppearance = 7;
			public const int WalletFragmentStyle_maskedWalletDetailsHeaderTextAppearance = 5;
			public const int WalletFragmentStyle_maskedWalletDetailsLogoImageType = 10;
			public const int WalletFragmentStyle_maskedWalletDetailsLogoTextColor = 9;
			public const int WalletFragmentStyle_maskedWalletDetailsTextAppearance = 4;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
