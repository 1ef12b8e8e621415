#pragma warning disable 1591

namespace Talnovel {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Array {
			
			// aapt resource value: 0x7f060000
			public const int Products = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int ProductsDescr = 2131099649;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f0c0000
			public const int select_color = 2131492864;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0b000d
			public const int abc_action_bar_content_inset_material = 2131427341;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_action_bar_default_height_material = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_action_bar_default_padding_material = 2131427331;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_action_bar_icon_vertical_padding_material = 2131427345;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_action_bar_navigation_padding_start_material = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_action_bar_overflow_padding_end_material = 2131427343;
			
			// aapt resource value: 0x7f0b0012
			public const int abc_action_bar_overflow_padding_start_material = 2131427346;
			
			// aapt resource value: 0x7f0b0004
			public const int abc_action_bar_progress_bar_size = 2131427332;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_action_bar_stacked_max_height = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_action_bar_stacked_tab_max_width = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_action_bar_subtitle_top_margin_material = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_action_button_min_height_material = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_action_button_min_width_material = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_action_button_min_width_overflow_material = 2131427353;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_alert_dialog_button_bar_height = 2131427329;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_button_inset_horizontal_material = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_button_inset_vertical_material = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int abc_button_padding_horizontal_material = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int abc_button_padding_vertical_material = 2131427357;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_config_prefDialogWidth = 2131427335;
			
			// aapt resource value: 0x7f0b001e
			public const int abc_control_corner_material = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int abc_control_inset_material = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int abc_control_padding_material = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int abc_dialog_list_padding_vertical_material = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int abc_dialog_min_width_major = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int abc_dialog_min_width_minor = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int abc_dialog_padding_material = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int abc_dialog_padding_top_material = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int abc_disabled_alpha_material_dark = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int abc_disabled_alpha_material_light = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int abc_dropdownitem_icon_width = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int abc_dropdownitem_text_padding_left = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int abc_dropdownitem_text_padding_right = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int abc_edit_text_inset_bottom_material = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int abc_edit_text_inset_horizontal_material = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int abc_edit_text_inset_top_material = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int abc_floating_window_z = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int abc_list_item_padding_horizontal_material = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int abc_panel_menu_list_width = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int abc_search_view_preferred_width = 2131427377;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_search_view_text_min_width = 2131427336;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_switch_padding = 2131427344;
			
			// aapt resource value: 0x7f0b0032
			public const int abc_text_size_body_1_material = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int abc_text_size_body_2_material = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int abc_text_size_button_material = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int abc_text_size_caption_material = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int abc_text_size_display_1_material = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int abc_text_size_display_2_material = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int abc_text_size_display_3_material = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int abc_text_size_display_4_material = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int abc_text_size_headline_material = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int abc_text_size_large_material = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int abc_text_size_medium_material = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int abc_text_size_menu_material = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int abc_text_size_small_material = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int abc_text_size_subhead_material = 2131427391;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_text_size_subtitle_material_toolbar = 2131427333;
			
			// aapt resource value: 0x7f0b0040
			public const int abc_text_size_title_material = 2131427392;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_text_size_title_material_toolbar = 2131427334;
			
			// aapt resource value: 0x7f0b0009
			public const int dialog_fixed_height_major = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int dialog_fixed_height_minor = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int dialog_fixed_width_major = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int dialog_fixed_width_minor = 2131427340;
			
			// aapt resource value: 0x7f0b0041
			public const int disabled_alpha_material_dark = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int disabled_alpha_material_light = 2131427394;
			
			// aapt resource value: 0x7f0b0000
			public const int mr_media_route_controller_art_max_height = 2131427328;
			
			// aapt resource value: 0x7f0b0043
			public const int notification_large_icon_height = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int notification_large_icon_width = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int notification_subtext_size = 2131427397;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_btn_borderless_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_check_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_to_on_mtrl_000 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_015 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_default_mtrl_shape = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_radio_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_dialog_material_background_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_clear_mtrl_alpha = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_share_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_search_api_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_item_background_holo_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_item_background_holo_light = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_list_divider_mtrl_alpha = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_list_focused_holo = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_list_longpressed_holo = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_pressed_holo_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_pressed_holo_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_selector_background_transition_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_selector_background_transition_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_selector_disabled_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_disabled_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_popup_background_mtrl_mult = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_ratingbar_full_material = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_spinner_mtrl_am_alpha = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_spinner_textfield_background_material = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_switch_thumb_material = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_switch_track_mtrl_alpha = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_tab_indicator_material = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_tab_indicator_mtrl_alpha = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_text_cursor_mtrl_alpha = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_textfield_activated_mtrl_alpha = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_textfield_default_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_search_default_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_search_material = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int arch = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int cast_ic_notification_0 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int cast_ic_notification_1 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int cast_ic_notification_2 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int cast_ic_notification_connecting = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int cast_ic_notification_on = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int centr = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int color = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int common_full_open_on_phone = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int common_ic_googleplayservices = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int common_signin_btn_icon_dark = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int common_signin_btn_icon_disabled_dark = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int common_signin_btn_icon_disabled_focus_light = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int common_signin_btn_icon_disabled_light = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int common_signin_btn_icon_focus_dark = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_signin_btn_icon_focus_light = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_signin_btn_icon_light = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_normal_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_normal_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_icon_pressed_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_icon_pressed_light = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_text_dark = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_text_disabled_dark = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_text_disabled_focus_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_text_disabled_focus_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_text_disabled_light = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_text_focus_dark = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_text_focus_light = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_text_light = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_normal_dark = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_normal_light = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_text_pressed_dark = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_text_pressed_light = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int description = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int fon = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int frame = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int help = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int help_en = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int help_ru = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int ic_cast_dark = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int ic_cast_disabled_light = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int ic_cast_light = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int ic_cast_off_light = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int ic_cast_on_0_light = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int ic_cast_on_1_light = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int ic_cast_on_2_light = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ic_cast_on_light = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ic_media_pause = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ic_media_play = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int ic_media_route_disabled_mono_dark = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ic_media_route_off_mono_dark = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ic_media_route_on_0_mono_dark = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ic_media_route_on_1_mono_dark = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ic_media_route_on_2_mono_dark = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ic_media_route_on_mono_dark = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_menu = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int ic_pause_dark = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_pause_light = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int ic_play_dark = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int ic_play_light = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ic_plusone_medium_off_client = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ic_plusone_small_off_client = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ic_plusone_standard_off_client = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ic_plusone_tall_off_client = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ic_setting_dark = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ic_setting_light = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int Icon = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int logo = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int logo_mini = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int logozeni = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int mask = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int mixer11 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int mixer11e = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int mixer12 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int mixer12e = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int mixer13 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int mixer13e = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int mr_ic_audio_vol = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int mr_ic_media_route_connecting_mono_dark = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int mr_ic_media_route_connecting_mono_light = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int mr_ic_media_route_mono_dark = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int mr_ic_media_route_mono_light = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int mr_ic_pause_dark = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int mr_ic_pause_light = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int mr_ic_play_dark = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int mr_ic_play_light = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int mr_ic_settings_dark = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int mr_ic_settings_light = 2130837651;
			
			// aapt resource value: 0x7f0200a5
			public const int notification_template_icon_bg = 2130837669;
			
			// aapt resource value: 0x7f020094
			public const int pin = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int powered_by_google_dark = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int powered_by_google_light = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int resetc = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int save = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int shkala = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int shkala1 = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int shkala1new = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int soap = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int soap_ = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int White = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int Yellow = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int z5product = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int z5product_mini = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int ZC5_butt = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int ZC5descr_ru = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int zenimixer = 2130837668;
			
			// aapt resource value: 0x7f0200a6
			public const int icon = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int LogoImgPng = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int MapPin = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int mixerBackground = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int mixer_empty = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int mixer_help = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int P1_ast_02b = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int Placeholder = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int RUmixer_help = 2130837678;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f090071
			public const int AppBarHomeButton = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int AppBarTitle = 2131296370;
			
			// aapt resource value: 0x7f09008f
			public const int action0 = 2131296399;
			
			// aapt resource value: 0x7f09005e
			public const int action_bar = 2131296350;
			
			// aapt resource value: 0x7f090001
			public const int action_bar_activity_content = 2131296257;
			
			// aapt resource value: 0x7f09005d
			public const int action_bar_container = 2131296349;
			
			// aapt resource value: 0x7f090059
			public const int action_bar_root = 2131296345;
			
			// aapt resource value: 0x7f090002
			public const int action_bar_spinner = 2131296258;
			
			// aapt resource value: 0x7f090042
			public const int action_bar_subtitle = 2131296322;
			
			// aapt resource value: 0x7f090041
			public const int action_bar_title = 2131296321;
			
			// aapt resource value: 0x7f09005f
			public const int action_context_bar = 2131296351;
			
			// aapt resource value: 0x7f090093
			public const int action_divider = 2131296403;
			
			// aapt resource value: 0x7f090003
			public const int action_menu_divider = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int action_menu_presenter = 2131296260;
			
			// aapt resource value: 0x7f09005b
			public const int action_mode_bar = 2131296347;
			
			// aapt resource value: 0x7f09005a
			public const int action_mode_bar_stub = 2131296346;
			
			// aapt resource value: 0x7f090043
			public const int action_mode_close_button = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int activity_chooser_view_content = 2131296324;
			
			// aapt resource value: 0x7f090021
			public const int adjust_height = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int adjust_width = 2131296290;
			
			// aapt resource value: 0x7f09004e
			public const int alertTitle = 2131296334;
			
			// aapt resource value: 0x7f09002e
			public const int always = 2131296302;
			
			// aapt resource value: 0x7f090086
			public const int art = 2131296390;
			
			// aapt resource value: 0x7f0900a7
			public const int bColors = 2131296423;
			
			// aapt resource value: 0x7f0900a6
			public const int bHelp = 2131296422;
			
			// aapt resource value: 0x7f090076
			public const int bMap = 2131296374;
			
			// aapt resource value: 0x7f090074
			public const int bMixer = 2131296372;
			
			// aapt resource value: 0x7f0900a8
			public const int bPalette = 2131296424;
			
			// aapt resource value: 0x7f09007f
			public const int bPinOk = 2131296383;
			
			// aapt resource value: 0x7f090075
			public const int bProduct = 2131296373;
			
			// aapt resource value: 0x7f0900a5
			public const int bSave = 2131296421;
			
			// aapt resource value: 0x7f0900a4
			public const int bUndo = 2131296420;
			
			// aapt resource value: 0x7f09006d
			public const int back = 2131296365;
			
			// aapt resource value: 0x7f09002b
			public const int beginning = 2131296299;
			
			// aapt resource value: 0x7f090014
			public const int book_now = 2131296276;
			
			// aapt resource value: 0x7f09003a
			public const int both = 2131296314;
			
			// aapt resource value: 0x7f090054
			public const int buttonPanel = 2131296340;
			
			// aapt resource value: 0x7f09008c
			public const int buttons = 2131296396;
			
			// aapt resource value: 0x7f090010
			public const int buyButton = 2131296272;
			
			// aapt resource value: 0x7f090015
			public const int buy_now = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int buy_with_google = 2131296278;
			
			// aapt resource value: 0x7f090090
			public const int cancel_action = 2131296400;
			
			// aapt resource value: 0x7f090000
			public const int cast_notification_id = 2131296256;
			
			// aapt resource value: 0x7f090056
			public const int checkbox = 2131296342;
			
			// aapt resource value: 0x7f09003d
			public const int choice = 2131296317;
			
			// aapt resource value: 0x7f090096
			public const int chronometer = 2131296406;
			
			// aapt resource value: 0x7f090018
			public const int classic = 2131296280;
			
			// aapt resource value: 0x7f09002f
			public const int collapseActionView = 2131296303;
			
			// aapt resource value: 0x7f09004f
			public const int contentPanel = 2131296335;
			
			// aapt resource value: 0x7f090053
			public const int custom = 2131296339;
			
			// aapt resource value: 0x7f090052
			public const int customPanel = 2131296338;
			
			// aapt resource value: 0x7f09005c
			public const int decor_content_parent = 2131296348;
			
			// aapt resource value: 0x7f090047
			public const int default_activity_button = 2131296327;
			
			// aapt resource value: 0x7f090085
			public const int default_control_frame = 2131296389;
			
			// aapt resource value: 0x7f090033
			public const int dialog = 2131296307;
			
			// aapt resource value: 0x7f090025
			public const int disableHome = 2131296293;
			
			// aapt resource value: 0x7f09008d
			public const int disconnect = 2131296397;
			
			// aapt resource value: 0x7f09003e
			public const int dismiss = 2131296318;
			
			// aapt resource value: 0x7f090017
			public const int donate_with_google = 2131296279;
			
			// aapt resource value: 0x7f090034
			public const int dropdown = 2131296308;
			
			// aapt resource value: 0x7f090060
			public const int edit_query = 2131296352;
			
			// aapt resource value: 0x7f09002c
			public const int end = 2131296300;
			
			// aapt resource value: 0x7f09009b
			public const int end_padder = 2131296411;
			
			// aapt resource value: 0x7f0900ab
			public const int etNewColorName = 2131296427;
			
			// aapt resource value: 0x7f090045
			public const int expand_activities_button = 2131296325;
			
			// aapt resource value: 0x7f090055
			public const int expanded_menu = 2131296341;
			
			// aapt resource value: 0x7f09006e
			public const int front = 2131296366;
			
			// aapt resource value: 0x7f090019
			public const int grayscale = 2131296281;
			
			// aapt resource value: 0x7f09000a
			public const int holo_dark = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int holo_light = 2131296267;
			
			// aapt resource value: 0x7f090005
			public const int home = 2131296261;
			
			// aapt resource value: 0x7f090026
			public const int homeAsUp = 2131296294;
			
			// aapt resource value: 0x7f09001d
			public const int hybrid = 2131296285;
			
			// aapt resource value: 0x7f0900ae
			public const int ibNewColorCancel = 2131296430;
			
			// aapt resource value: 0x7f0900ad
			public const int ibNewColorSave = 2131296429;
			
			// aapt resource value: 0x7f090049
			public const int icon = 2131296329;
			
			// aapt resource value: 0x7f090030
			public const int ifRoom = 2131296304;
			
			// aapt resource value: 0x7f09009f
			public const int imLayoutMixer = 2131296415;
			
			// aapt resource value: 0x7f09009c
			public const int imView = 2131296412;
			
			// aapt resource value: 0x7f090046
			public const int image = 2131296326;
			
			// aapt resource value: 0x7f090073
			public const int imageView1 = 2131296371;
			
			// aapt resource value: 0x7f090077
			public const int imageView2 = 2131296375;
			
			// aapt resource value: 0x7f09009a
			public const int info = 2131296410;
			
			// aapt resource value: 0x7f0900a0
			public const int ivFon = 2131296416;
			
			// aapt resource value: 0x7f0900af
			public const int ivHelp = 2131296431;
			
			// aapt resource value: 0x7f0900b2
			public const int ivProduct = 2131296434;
			
			// aapt resource value: 0x7f09003b
			public const int left = 2131296315;
			
			// aapt resource value: 0x7f090094
			public const int line1 = 2131296404;
			
			// aapt resource value: 0x7f090098
			public const int line3 = 2131296408;
			
			// aapt resource value: 0x7f090078
			public const int linearLayout1 = 2131296376;
			
			// aapt resource value: 0x7f090023
			public const int listMode = 2131296291;
			
			// aapt resource value: 0x7f090048
			public const int list_item = 2131296328;
			
			// aapt resource value: 0x7f0900a9
			public const int llNewColor = 2131296425;
			
			// aapt resource value: 0x7f09009d
			public const int lvColors = 2131296413;
			
			// aapt resource value: 0x7f0900b3
			public const int lvProducts = 2131296435;
			
			// aapt resource value: 0x7f090079
			public const int map = 2131296377;
			
			// aapt resource value: 0x7f090012
			public const int match_parent = 2131296274;
			
			// aapt resource value: 0x7f090092
			public const int media_actions = 2131296402;
			
			// aapt resource value: 0x7f090084
			public const int media_route_control_frame = 2131296388;
			
			// aapt resource value: 0x7f090080
			public const int media_route_list = 2131296384;
			
			// aapt resource value: 0x7f09008a
			public const int media_route_volume_layout = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int media_route_volume_slider = 2131296395;
			
			// aapt resource value: 0x7f09002d
			public const int middle = 2131296301;
			
			// aapt resource value: 0x7f09001a
			public const int monochrome = 2131296282;
			
			// aapt resource value: 0x7f090035
			public const int multiply = 2131296309;
			
			// aapt resource value: 0x7f0900b4
			public const int navtomarker = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int navtomarker1 = 2131296437;
			
			// aapt resource value: 0x7f090031
			public const int never = 2131296305;
			
			// aapt resource value: 0x7f09009e
			public const int nmColors = 2131296414;
			
			// aapt resource value: 0x7f09001b
			public const int none = 2131296283;
			
			// aapt resource value: 0x7f09001e
			public const int normal = 2131296286;
			
			// aapt resource value: 0x7f09004b
			public const int parentPanel = 2131296331;
			
			// aapt resource value: 0x7f090087
			public const int play_pause = 2131296391;
			
			// aapt resource value: 0x7f09000c
			public const int production = 2131296268;
			
			// aapt resource value: 0x7f090006
			public const int progress_circular = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int progress_horizontal = 2131296263;
			
			// aapt resource value: 0x7f090058
			public const int radio = 2131296344;
			
			// aapt resource value: 0x7f0900ac
			public const int relativeLayout1 = 2131296428;
			
			// aapt resource value: 0x7f09003f
			public const int reveal = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int revealDismiss = 2131296320;
			
			// aapt resource value: 0x7f09003c
			public const int right = 2131296316;
			
			// aapt resource value: 0x7f09006f
			public const int rlColorView = 2131296367;
			
			// aapt resource value: 0x7f0900a2
			public const int rlMixer = 2131296418;
			
			// aapt resource value: 0x7f09007a
			public const int rlPinInfo = 2131296378;
			
			// aapt resource value: 0x7f0900b0
			public const int rlShkala = 2131296432;
			
			// aapt resource value: 0x7f090082
			public const int route_name = 2131296386;
			
			// aapt resource value: 0x7f09000d
			public const int sandbox = 2131296269;
			
			// aapt resource value: 0x7f09001f
			public const int satellite = 2131296287;
			
			// aapt resource value: 0x7f090036
			public const int screen = 2131296310;
			
			// aapt resource value: 0x7f090050
			public const int scrollView = 2131296336;
			
			// aapt resource value: 0x7f0900b1
			public const int scrollView1 = 2131296433;
			
			// aapt resource value: 0x7f090062
			public const int search_badge = 2131296354;
			
			// aapt resource value: 0x7f090061
			public const int search_bar = 2131296353;
			
			// aapt resource value: 0x7f090063
			public const int search_button = 2131296355;
			
			// aapt resource value: 0x7f090068
			public const int search_close_btn = 2131296360;
			
			// aapt resource value: 0x7f090064
			public const int search_edit_frame = 2131296356;
			
			// aapt resource value: 0x7f09006a
			public const int search_go_btn = 2131296362;
			
			// aapt resource value: 0x7f090065
			public const int search_mag_icon = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int search_plate = 2131296358;
			
			// aapt resource value: 0x7f090067
			public const int search_src_text = 2131296359;
			
			// aapt resource value: 0x7f09006b
			public const int search_voice_btn = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int select_dialog_listview = 2131296364;
			
			// aapt resource value: 0x7f090011
			public const int selectionDetails = 2131296273;
			
			// aapt resource value: 0x7f090083
			public const int settings = 2131296387;
			
			// aapt resource value: 0x7f090057
			public const int shortcut = 2131296343;
			
			// aapt resource value: 0x7f090027
			public const int showCustom = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int showHome = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int showTitle = 2131296297;
			
			// aapt resource value: 0x7f09001c
			public const int slide = 2131296284;
			
			// aapt resource value: 0x7f090008
			public const int split_action_bar = 2131296264;
			
			// aapt resource value: 0x7f090037
			public const int src_atop = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int src_in = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int src_over = 2131296313;
			
			// aapt resource value: 0x7f090091
			public const int status_bar_latest_event_content = 2131296401;
			
			// aapt resource value: 0x7f09008e
			public const int stop = 2131296398;
			
			// aapt resource value: 0x7f09000e
			public const int strict_sandbox = 2131296270;
			
			// aapt resource value: 0x7f090069
			public const int submit_area = 2131296361;
			
			// aapt resource value: 0x7f090089
			public const int subtitle = 2131296393;
			
			// aapt resource value: 0x7f090024
			public const int tabMode = 2131296292;
			
			// aapt resource value: 0x7f090020
			public const int terrain = 2131296288;
			
			// aapt resource value: 0x7f09000f
			public const int test = 2131296271;
			
			// aapt resource value: 0x7f090099
			public const int text = 2131296409;
			
			// aapt resource value: 0x7f090097
			public const int text2 = 2131296407;
			
			// aapt resource value: 0x7f090051
			public const int textSpacerNoButtons = 2131296337;
			
			// aapt resource value: 0x7f090088
			public const int text_wrapper = 2131296392;
			
			// aapt resource value: 0x7f090095
			public const int time = 2131296405;
			
			// aapt resource value: 0x7f09004a
			public const int title = 2131296330;
			
			// aapt resource value: 0x7f090081
			public const int title_bar = 2131296385;
			
			// aapt resource value: 0x7f09004d
			public const int title_template = 2131296333;
			
			// aapt resource value: 0x7f09004c
			public const int topPanel = 2131296332;
			
			// aapt resource value: 0x7f090070
			public const int tvColor = 2131296368;
			
			// aapt resource value: 0x7f0900aa
			public const int tvNewColorText = 2131296426;
			
			// aapt resource value: 0x7f09007e
			public const int tvPinDes = 2131296382;
			
			// aapt resource value: 0x7f09007b
			public const int tvPinName = 2131296379;
			
			// aapt resource value: 0x7f09007d
			public const int tvPinPhone = 2131296381;
			
			// aapt resource value: 0x7f09007c
			public const int tvPinUrl = 2131296380;
			
			// aapt resource value: 0x7f0900a1
			public const int tvSoapHelp = 2131296417;
			
			// aapt resource value: 0x7f0900a3
			public const int tvSoapHelp1 = 2131296419;
			
			// aapt resource value: 0x7f090009
			public const int up = 2131296265;
			
			// aapt resource value: 0x7f09002a
			public const int useLogo = 2131296298;
			
			// aapt resource value: 0x7f090032
			public const int withText = 2131296306;
			
			// aapt resource value: 0x7f090013
			public const int wrap_content = 2131296275;
			
			// aapt resource value: 0x7f0900b6
			public const int actTitle = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int btNewColorCancel = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int btNewColorSave = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int btn_map = 2131296441;
			
			// aapt resource value: 0x7f0900ba
			public const int btn_menu = 2131296442;
			
			// aapt resource value: 0x7f0900bb
			public const int btn_mixer = 2131296443;
			
			// aapt resource value: 0x7f0900bc
			public const int btn_products = 2131296444;
			
			// aapt resource value: 0x7f0900bd
			public const int ibAdd = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int ibGood = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int ibHelp = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int ibListColors = 2131296448;
			
			// aapt resource value: 0x7f0900c1
			public const int ibListNewColors = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int imLayout1 = 2131296450;
			
			// aapt resource value: 0x7f0900c3
			public const int ivProductDes = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int main_admin = 2131296452;
			
			// aapt resource value: 0x7f0900c5
			public const int product_item_image = 2131296453;
			
			// aapt resource value: 0x7f0900c6
			public const int svProduct = 2131296454;
			
			// aapt resource value: 0x7f0900c7
			public const int tvAllColors = 2131296455;
			
			// aapt resource value: 0x7f0900c8
			public const int tvCustom = 2131296456;
			
			// aapt resource value: 0x7f0900c9
			public const int tvMenuVal = 2131296457;
			
			// aapt resource value: 0x7f0900ca
			public const int tvNewColor = 2131296458;
			
			// aapt resource value: 0x7f0900cb
			public const int tvPinClose = 2131296459;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f0a0002
			public const int abc_config_activityDefaultDur = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_config_activityShortDur = 2131361795;
			
			// aapt resource value: 0x7f0a0001
			public const int abc_max_action_buttons = 2131361793;
			
			// aapt resource value: 0x7f0a0004
			public const int cancel_button_image_alpha = 2131361796;
			
			// aapt resource value: 0x7f0a0000
			public const int google_play_services_version = 2131361792;
			
			// aapt resource value: 0x7f0a0005
			public const int status_bar_notification_info_maxnum = 2131361797;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_simple_dropdown_hint = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int ColorsListAdapter = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int CustomActionBar = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int Main = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int MapView = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int mr_media_route_chooser_dialog = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int mr_media_route_controller_material_dialog_b = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int mr_media_route_list_item = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int notification_media_action = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int notification_media_cancel_action = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int notification_template_big_media = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int notification_template_big_media_narrow = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int notification_template_lines = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int notification_template_media = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int notification_template_part_chronometer = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int notification_template_part_time = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int ProductListAdapter = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int select_dialog_item_material = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int select_dialog_multichoice_material = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int select_dialog_singlechoice_material = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int support_simple_spinner_dropdown_item = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int viewListColors = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int viewMixer = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int viewProduct = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int viewProducts = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int ListColorItem = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int ListColors = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int main = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int main_bar = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int Map = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int Mixer = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int Product = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int product_item = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int Products = 2130903097;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0d0000
			public const int map_menu = 2131558400;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f050000
			public const int gtm_analytics = 2131034112;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f080000
			public const int ActionBarTextStyle = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int Theme_Splash = 2131230721;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f070036
			public const int abc_action_bar_home_description = 2131165238;
			
			// aapt resource value: 0x7f070043
			public const int abc_action_bar_home_description_format = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int abc_action_bar_home_subtitle_description_format = 2131165252;
			
			// aapt resource value: 0x7f070037
			public const int abc_action_bar_up_description = 2131165239;
			
			// aapt resource value: 0x7f070038
			public const int abc_action_menu_overflow_description = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int abc_action_mode_done = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int abc_activity_chooser_view_see_all = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int abc_activitychooserview_choose_application = 2131165243;
			
			// aapt resource value: 0x7f070045
			public const int abc_search_hint = 2131165253;
			
			// aapt resource value: 0x7f07003c
			public const int abc_searchview_description_clear = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int abc_searchview_description_query = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int abc_searchview_description_search = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int abc_searchview_description_submit = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int abc_searchview_description_voice = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int abc_shareactionprovider_share_with = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int abc_shareactionprovider_share_with_application = 2131165250;
			
			// aapt resource value: 0x7f070046
			public const int abc_toolbar_collapse_description = 2131165254;
			
			// aapt resource value: 0x7f070006
			public const int accept = 2131165190;
			
			// aapt resource value: 0x7f07004b
			public const int apikey = 2131165259;
			
			// aapt resource value: 0x7f07000b
			public const int auth_google_play_services_client_facebook_display_name = 2131165195;
			
			// aapt resource value: 0x7f07000a
			public const int auth_google_play_services_client_google_display_name = 2131165194;
			
			// aapt resource value: 0x7f070002
			public const int cast_notification_connected_message = 2131165186;
			
			// aapt resource value: 0x7f070001
			public const int cast_notification_connecting_message = 2131165185;
			
			// aapt resource value: 0x7f070003
			public const int cast_notification_disconnect = 2131165187;
			
			// aapt resource value: 0x7f07000e
			public const int common_android_wear_notification_needs_update_text = 2131165198;
			
			// aapt resource value: 0x7f07001b
			public const int common_android_wear_update_text = 2131165211;
			
			// aapt resource value: 0x7f070019
			public const int common_android_wear_update_title = 2131165209;
			
			// aapt resource value: 0x7f070029
			public const int common_google_play_services_api_unavailable_text = 2131165225;
			
			// aapt resource value: 0x7f070017
			public const int common_google_play_services_enable_button = 2131165207;
			
			// aapt resource value: 0x7f070016
			public const int common_google_play_services_enable_text = 2131165206;
			
			// aapt resource value: 0x7f070015
			public const int common_google_play_services_enable_title = 2131165205;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_error_notification_requested_by_msg = 2131165200;
			
			// aapt resource value: 0x7f070014
			public const int common_google_play_services_install_button = 2131165204;
			
			// aapt resource value: 0x7f070012
			public const int common_google_play_services_install_text_phone = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int common_google_play_services_install_text_tablet = 2131165203;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_install_title = 2131165201;
			
			// aapt resource value: 0x7f070021
			public const int common_google_play_services_invalid_account_text = 2131165217;
			
			// aapt resource value: 0x7f070020
			public const int common_google_play_services_invalid_account_title = 2131165216;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_needs_enabling_title = 2131165199;
			
			// aapt resource value: 0x7f07001f
			public const int common_google_play_services_network_error_text = 2131165215;
			
			// aapt resource value: 0x7f07001e
			public const int common_google_play_services_network_error_title = 2131165214;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_notification_needs_update_title = 2131165197;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_notification_ticker = 2131165196;
			
			// aapt resource value: 0x7f07002b
			public const int common_google_play_services_sign_in_failed_text = 2131165227;
			
			// aapt resource value: 0x7f07002a
			public const int common_google_play_services_sign_in_failed_title = 2131165226;
			
			// aapt resource value: 0x7f070022
			public const int common_google_play_services_unknown_issue = 2131165218;
			
			// aapt resource value: 0x7f070024
			public const int common_google_play_services_unsupported_text = 2131165220;
			
			// aapt resource value: 0x7f070023
			public const int common_google_play_services_unsupported_title = 2131165219;
			
			// aapt resource value: 0x7f070025
			public const int common_google_play_services_update_button = 2131165221;
			
			// aapt resource value: 0x7f07001a
			public const int common_google_play_services_update_text = 2131165210;
			
			// aapt resource value: 0x7f070018
			public const int common_google_play_services_update_title = 2131165208;
			
			// aapt resource value: 0x7f07001d
			public const int common_google_play_services_updating_text = 2131165213;
			
			// aapt resource value: 0x7f07001c
			public const int common_google_play_services_updating_title = 2131165212;
			
			// aapt resource value: 0x7f070028
			public const int common_open_on_phone = 2131165224;
			
			// aapt resource value: 0x7f070026
			public const int common_signin_button_text = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int common_signin_button_text_long = 2131165223;
			
			// aapt resource value: 0x7f070009
			public const int create_calendar_message = 2131165193;
			
			// aapt resource value: 0x7f070008
			public const int create_calendar_title = 2131165192;
			
			// aapt resource value: 0x7f070007
			public const int decline = 2131165191;
			
			// aapt resource value: 0x7f070048
			public const int library_name = 2131165256;
			
			// aapt resource value: 0x7f07005a
			public const int logo = 2131165274;
			
			// aapt resource value: 0x7f070057
			public const int mixerHelp = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int mixerHelp1 = 2131165272;
			
			// aapt resource value: 0x7f07002c
			public const int mr_media_route_button_content_description = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int mr_media_route_chooser_searching = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int mr_media_route_chooser_title = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int mr_media_route_controller_disconnect = 2131165231;
			
			// aapt resource value: 0x7f070032
			public const int mr_media_route_controller_pause = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int mr_media_route_controller_play = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int mr_media_route_controller_settings_description = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int mr_media_route_controller_stop = 2131165237;
			
			// aapt resource value: 0x7f070030
			public const int mr_system_route_name = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int mr_user_route_category_name = 2131165233;
			
			// aapt resource value: 0x7f07004c
			public const int nameArchive = 2131165260;
			
			// aapt resource value: 0x7f07004f
			public const int nameMap = 2131165263;
			
			// aapt resource value: 0x7f07004e
			public const int nameMixer = 2131165262;
			
			// aapt resource value: 0x7f07004d
			public const int namePalette = 2131165261;
			
			// aapt resource value: 0x7f070050
			public const int nameProduct = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int nameProducts = 2131165265;
			
			// aapt resource value: 0x7f070056
			public const int newColorCancel = 2131165270;
			
			// aapt resource value: 0x7f070054
			public const int newColorLabel = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int newColorSave = 2131165269;
			
			// aapt resource value: 0x7f070049
			public const int point_x_msk = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int point_y_msk = 2131165258;
			
			// aapt resource value: 0x7f070059
			public const int products = 2131165273;
			
			// aapt resource value: 0x7f070047
			public const int status_bar_notification_info_overflow = 2131165255;
			
			// aapt resource value: 0x7f070005
			public const int store_picture_message = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int store_picture_title = 2131165188;
			
			// aapt resource value: 0x7f070053
			public const int toastColorEmpty = 2131165267;
			
			// aapt resource value: 0x7f070052
			public const int toastInternet = 2131165266;
			
			// aapt resource value: 0x7f070000
			public const int wallet_buy_button_place_holder = 2131165184;
			
			// aapt resource value: 0x7f07005b
			public const int AllColors = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int AllColorsLabel = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int cancelTitle = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int CustomColors = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int CustomColorsLabel = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int Lat = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int Logo = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int Long = 2131165282;
			
			// aapt resource value: 0x7f070063
			public const int MainImageUrl = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int Map = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int newColor = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int NoFiveNine = 2131165286;
			
			// aapt resource value: 0x7f070067
			public const int NoMixColor = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int okTitle = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int Producs = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int Product = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int TitleMixer = 2131165291;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String() {
			}
		}
	}
}
#pragma warning restore 1591
