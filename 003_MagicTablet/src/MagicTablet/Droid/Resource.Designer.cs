#pragma warning disable 1591

namespace MagicTablet.Droid {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131165190;
			
			public const int abc_action_bar_item_background_material = 2131165191;
			
			public const int abc_btn_borderless_material = 2131165192;
			
			public const int abc_btn_check_material = 2131165193;
			
			public const int abc_btn_check_material_anim = 2131165194;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
			
			public const int abc_btn_colored_material = 2131165197;
			
			public const int abc_btn_default_mtrl_shape = 2131165198;
			
			public const int abc_btn_radio_material = 2131165199;
			
			public const int abc_btn_radio_material_anim = 2131165200;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131165201;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131165202;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131165203;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131165204;
			
			public const int abc_cab_background_internal_bg = 2131165205;
			
			public const int abc_cab_background_top_material = 2131165206;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131165207;
			
			public const int abc_control_background_material = 2131165208;
			
			public const int abc_dialog_material_background = 2131165209;
			
			public const int abc_edit_text_material = 2131165210;
			
			public const int abc_ic_ab_back_material = 2131165211;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131165212;
			
			public const int abc_ic_clear_material = 2131165213;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131165214;
			
			public const int abc_ic_go_search_api_material = 2131165215;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165216;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131165217;
			
			public const int abc_ic_menu_overflow_material = 2131165218;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165219;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131165220;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131165221;
			
			public const int abc_ic_search_api_material = 2131165222;
			
			public const int abc_ic_voice_search_api_material = 2131165223;
			
			public const int abc_item_background_holo_dark = 2131165224;
			
			public const int abc_item_background_holo_light = 2131165225;
			
			public const int abc_list_divider_material = 2131165226;
			
			public const int abc_list_divider_mtrl_alpha = 2131165227;
			
			public const int abc_list_focused_holo = 2131165228;
			
			public const int abc_list_longpressed_holo = 2131165229;
			
			public const int abc_list_pressed_holo_dark = 2131165230;
			
			public const int abc_list_pressed_holo_light = 2131165231;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131165232;
			
			public const int abc_list_selector_background_transition_holo_light = 2131165233;
			
			public const int abc_list_selector_disabled_holo_dark = 2131165234;
			
			public const int abc_list_selector_disabled_holo_light = 2131165235;
			
			public const int abc_list_selector_holo_dark = 2131165236;
			
			public const int abc_list_selector_holo_light = 2131165237;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131165238;
			
			public const int abc_popup_background_mtrl_mult = 2131165239;
			
			public const int abc_ratingbar_indicator_material = 2131165240;
			
			public const int abc_ratingbar_material = 2131165241;
			
			public const int abc_ratingbar_small_material = 2131165242;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131165243;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165244;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165245;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131165246;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131165247;
			
			public const int abc_seekbar_thumb_material = 2131165248;
			
			public const int abc_seekbar_tick_mark_material = 2131165249;
			
			public const int abc_seekbar_track_material = 2131165250;
			
			public const int abc_spinner_mtrl_am_alpha = 2131165251;
			
			public const int abc_spinner_textfield_background_material = 2131165252;
			
			public const int abc_star_black_48dp = 2131165253;
			
			public const int abc_star_half_black_48dp = 2131165254;
			
			public const int abc_switch_thumb_material = 2131165255;
			
			public const int abc_switch_track_mtrl_alpha = 2131165256;
			
			public const int abc_tab_indicator_material = 2131165257;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131165258;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131165263;
			
			public const int abc_textfield_default_mtrl_alpha = 2131165264;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131165265;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131165266;
			
			public const int abc_textfield_search_material = 2131165267;
			
			public const int abc_text_cursor_material = 2131165259;
			
			public const int abc_text_select_handle_left_mtrl = 2131165260;
			
			public const int abc_text_select_handle_middle_mtrl = 2131165261;
			
			public const int abc_text_select_handle_right_mtrl = 2131165262;
			
			public const int abc_vector_test = 2131165268;
			
			public const int AddSize = 2131165269;
			
			public const int Align_Center = 2131165270;
			
			public const int Align_Horizontalcenter = 2131165271;
			
			public const int Align_Verticalcenter = 2131165272;
			
			public const int avd_hide_password = 2131165273;
			
			public const int avd_show_password = 2131165274;
			
			public const int BackView = 2131165275;
			
			public const int BlueSreach = 2131165276;
			
			public const int Bringforward = 2131165277;
			
			public const int btn_checkbox_checked_mtrl = 2131165278;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131165279;
			
			public const int btn_checkbox_unchecked_mtrl = 2131165280;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131165281;
			
			public const int btn_radio_off_mtrl = 2131165282;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131165283;
			
			public const int btn_radio_on_mtrl = 2131165284;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131165285;
			
			public const int Cancel = 2131165286;
			
			public const int ChangeText = 2131165287;
			
			public const int CheckApply = 2131165288;
			
			public const int circle = 2131165289;
			
			public const int CircleFontSizeDown = 2131165290;
			
			public const int CircleFontSizeUp = 2131165291;
			
			public const int common_full_open_on_phone = 2131165292;
			
			public const int common_google_signin_btn_icon_dark = 2131165293;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131165294;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131165295;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131165296;
			
			public const int common_google_signin_btn_icon_disabled = 2131165297;
			
			public const int common_google_signin_btn_icon_light = 2131165298;
			
			public const int common_google_signin_btn_icon_light_focused = 2131165299;
			
			public const int common_google_signin_btn_icon_light_normal = 2131165300;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131165301;
			
			public const int common_google_signin_btn_text_dark = 2131165302;
			
			public const int common_google_signin_btn_text_dark_focused = 2131165303;
			
			public const int common_google_signin_btn_text_dark_normal = 2131165304;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131165305;
			
			public const int common_google_signin_btn_text_disabled = 2131165306;
			
			public const int common_google_signin_btn_text_light = 2131165307;
			
			public const int common_google_signin_btn_text_light_focused = 2131165308;
			
			public const int common_google_signin_btn_text_light_normal = 2131165309;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131165310;
			
			public const int connected = 2131165311;
			
			public const int ConnectedUSB = 2131165312;
			
			public const int Constellation1 = 2131165313;
			
			public const int Constellation10 = 2131165314;
			
			public const int Constellation11 = 2131165315;
			
			public const int Constellation12 = 2131165316;
			
			public const int Constellation2 = 2131165317;
			
			public const int Constellation3 = 2131165318;
			
			public const int Constellation4 = 2131165319;
			
			public const int Constellation5 = 2131165320;
			
			public const int Constellation6 = 2131165321;
			
			public const int Constellation7 = 2131165322;
			
			public const int Constellation8 = 2131165323;
			
			public const int Constellation9 = 2131165324;
			
			public const int Createtemplate = 2131165325;
			
			public const int DBLoad = 2131165326;
			
			public const int Decoration1 = 2131165327;
			
			public const int Decoration10 = 2131165328;
			
			public const int Decoration11 = 2131165329;
			
			public const int Decoration12 = 2131165330;
			
			public const int Decoration13 = 2131165331;
			
			public const int Decoration14 = 2131165332;
			
			public const int Decoration15 = 2131165333;
			
			public const int Decoration16 = 2131165334;
			
			public const int Decoration17 = 2131165335;
			
			public const int Decoration18 = 2131165336;
			
			public const int Decoration19 = 2131165337;
			
			public const int Decoration2 = 2131165338;
			
			public const int Decoration20 = 2131165339;
			
			public const int Decoration21 = 2131165340;
			
			public const int Decoration22 = 2131165341;
			
			public const int Decoration23 = 2131165342;
			
			public const int Decoration24 = 2131165343;
			
			public const int Decoration25 = 2131165344;
			
			public const int Decoration26 = 2131165345;
			
			public const int Decoration27 = 2131165346;
			
			public const int Decoration28 = 2131165347;
			
			public const int Decoration29 = 2131165348;
			
			public const int Decoration3 = 2131165349;
			
			public const int Decoration30 = 2131165350;
			
			public const int Decoration31 = 2131165351;
			
			public const int Decoration32 = 2131165352;
			
			public const int Decoration33 = 2131165353;
			
			public const int Decoration34 = 2131165354;
			
			public const int Decoration35 = 2131165355;
			
			public const int Decoration36 = 2131165356;
			
			public const int Decoration37 = 2131165357;
			
			public const int Decoration4 = 2131165358;
			
			public const int Decoration5 = 2131165359;
			
			public const int Decoration6 = 2131165360;
			
			public const int Decoration7 = 2131165361;
			
			public const int Decoration8 = 2131165362;
			
			public const int Decoration9 = 2131165363;
			
			public const int Decrease = 2131165364;
			
			public const int DeleteElement = 2131165365;
			
			public const int DeleteTemplate = 2131165366;
			
			public const int DelSize = 2131165367;
			
			public const int depth1 = 2131165368;
			
			public const int depth2 = 2131165369;
			
			public const int depth3 = 2131165370;
			
			public const int depth4 = 2131165371;
			
			public const int design_fab_background = 2131165372;
			
			public const int design_ic_visibility = 2131165373;
			
			public const int design_ic_visibility_off = 2131165374;
			
			public const int design_password_eye = 2131165375;
			
			public const int design_snackbar_background = 2131165376;
			
			public const int disconnected = 2131165377;
			
			public const int disconnectedUSB = 2131165378;
			
			public const int emoji1 = 2131165379;
			
			public const int emoji10 = 2131165380;
			
			public const int emoji100 = 2131165381;
			
			public const int emoji101 = 2131165382;
			
			public const int emoji102 = 2131165383;
			
			public const int emoji103 = 2131165384;
			
			public const int emoji104 = 2131165385;
			
			public const int emoji105 = 2131165386;
			
			public const int emoji106 = 2131165387;
			
			public const int emoji107 = 2131165388;
			
			public const int emoji108 = 2131165389;
			
			public const int emoji109 = 2131165390;
			
			public const int emoji11 = 2131165391;
			
			public const int emoji110 = 2131165392;
			
			public const int emoji111 = 2131165393;
			
			public const int emoji112 = 2131165394;
			
			public const int emoji113 = 2131165395;
			
			public const int emoji114 = 2131165396;
			
			public const int emoji115 = 2131165397;
			
			public const int emoji116 = 2131165398;
			
			public const int emoji117 = 2131165399;
			
			public const int emoji118 = 2131165400;
			
			public const int emoji119 = 2131165401;
			
			public const int emoji12 = 2131165402;
			
			public const int emoji120 = 2131165403;
			
			public const int emoji121 = 2131165404;
			
			public const int emoji122 = 2131165405;
			
			public const int emoji123 = 2131165406;
			
			public const int emoji124 = 2131165407;
			
			public const int emoji125 = 2131165408;
			
			public const int emoji126 = 2131165409;
			
			public const int emoji127 = 2131165410;
			
			public const int emoji128 = 2131165411;
			
			public const int emoji129 = 2131165412;
			
			public const int emoji13 = 2131165413;
			
			public const int emoji130 = 2131165414;
			
			public const int emoji131 = 2131165415;
			
			public const int emoji132 = 2131165416;
			
			public const int emoji133 = 2131165417;
			
			public const int emoji134 = 2131165418;
			
			public const int emoji135 = 2131165419;
			
			public const int emoji136 = 2131165420;
			
			public const int emoji137 = 2131165421;
			
			public const int emoji139 = 2131165422;
			
			public const int emoji14 = 2131165423;
			
			public const int emoji140 = 2131165424;
			
			public const int emoji141 = 2131165425;
			
			public const int emoji142 = 2131165426;
			
			public const int emoji143 = 2131165427;
			
			public const int emoji144 = 2131165428;
			
			public const int emoji145 = 2131165429;
			
			public const int emoji146 = 2131165430;
			
			public const int emoji147 = 2131165431;
			
			public const int emoji148 = 2131165432;
			
			public const int emoji149 = 2131165433;
			
			public const int emoji15 = 2131165434;
			
			public const int emoji150 = 2131165435;
			
			public const int emoji151 = 2131165436;
			
			public const int emoji152 = 2131165437;
			
			public const int emoji153 = 2131165438;
			
			public const int emoji154 = 2131165439;
			
			public const int emoji156 = 2131165440;
			
			public const int emoji157 = 2131165441;
			
			public const int emoji159 = 2131165442;
			
			public const int emoji16 = 2131165443;
			
			public const int emoji160 = 2131165444;
			
			public const int emoji161 = 2131165445;
			
			public const int emoji162 = 2131165446;
			
			public const int emoji163 = 2131165447;
			
			public const int emoji164 = 2131165448;
			
			public const int emoji165 = 2131165449;
			
			public const int emoji166 = 2131165450;
			
			public const int emoji167 = 2131165451;
			
			public const int emoji168 = 2131165452;
			
			public const int emoji169 = 2131165453;
			
			public const int emoji17 = 2131165454;
			
			public const int emoji170 = 2131165455;
			
			public const int emoji18 = 2131165456;
			
			public const int emoji19 = 2131165457;
			
			public const int emoji2 = 2131165458;
			
			public const int emoji20 = 2131165459;
			
			public const int emoji21 = 2131165460;
			
			public const int emoji22 = 2131165461;
			
			public const int emoji23 = 2131165462;
			
			public const int emoji24 = 2131165463;
			
			public const int emoji25 = 2131165464;
			
			public const int emoji26 = 2131165465;
			
			public const int emoji27 = 2131165466;
			
			public const int emoji28 = 2131165467;
			
			public const int emoji29 = 2131165468;
			
			public const int emoji3 = 2131165469;
			
			public const int emoji30 = 2131165470;
			
			public const int emoji31 = 2131165471;
			
			public const int emoji32 = 2131165472;
			
			public const int emoji33 = 2131165473;
			
			public const int emoji34 = 2131165474;
			
			public const int emoji35 = 2131165475;
			
			public const int emoji36 = 2131165476;
			
			public const int emoji37 = 2131165477;
			
			public const int emoji38 = 2131165478;
			
			public const int emoji39 = 2131165479;
			
			public const int emoji4 = 2131165480;
			
			public const int emoji40 = 2131165481;
			
			public const int emoji41 = 2131165482;
			
			public const int emoji42 = 2131165483;
			
			public const int emoji43 = 2131165484;
			
			public const int emoji44 = 2131165485;
			
			public const int emoji45 = 2131165486;
			
			public const int emoji46 = 2131165487;
			
			public const int emoji47 = 2131165488;
			
			public const int emoji48 = 2131165489;
			
			public const int emoji49 = 2131165490;
			
			public const int emoji5 = 2131165491;
			
			public const int emoji50 = 2131165492;
			
			public const int emoji51 = 2131165493;
			
			public const int emoji52 = 2131165494;
			
			public const int emoji53 = 2131165495;
			
			public const int emoji54 = 2131165496;
			
			public const int emoji55 = 2131165497;
			
			public const int emoji56 = 2131165498;
			
			public const int emoji57 = 2131165499;
			
			public const int emoji58 = 2131165500;
			
			public const int emoji59 = 2131165501;
			
			public const int emoji6 = 2131165502;
			
			public const int emoji60 = 2131165503;
			
			public const int emoji61 = 2131165504;
			
			public const int emoji62 = 2131165505;
			
			public const int emoji63 = 2131165506;
			
			public const int emoji64 = 2131165507;
			
			public const int emoji65 = 2131165508;
			
			public const int emoji66 = 2131165509;
			
			public const int emoji67 = 2131165510;
			
			public const int emoji68 = 2131165511;
			
			public const int emoji69 = 2131165512;
			
			public const int emoji7 = 2131165513;
			
			public const int emoji70 = 2131165514;
			
			public const int emoji71 = 2131165515;
			
			public const int emoji72 = 2131165516;
			
			public const int emoji73 = 2131165517;
			
			public const int emoji74 = 2131165518;
			
			public const int emoji75 = 2131165519;
			
			public const int emoji76 = 2131165520;
			
			public const int emoji77 = 2131165521;
			
			public const int emoji78 = 2131165522;
			
			public const int emoji79 = 2131165523;
			
			public const int emoji8 = 2131165524;
			
			public const int emoji80 = 2131165525;
			
			public const int emoji81 = 2131165526;
			
			public const int emoji82 = 2131165527;
			
			public const int emoji83 = 2131165528;
			
			public const int emoji84 = 2131165529;
			
			public const int emoji85 = 2131165530;
			
			public const int emoji86 = 2131165531;
			
			public const int emoji87 = 2131165532;
			
			public const int emoji88 = 2131165533;
			
			public const int emoji89 = 2131165534;
			
			public const int emoji9 = 2131165535;
			
			public const int emoji90 = 2131165536;
			
			public const int emoji91 = 2131165537;
			
			public const int emoji92 = 2131165538;
			
			public const int emoji93 = 2131165539;
			
			public const int emoji94 = 2131165540;
			
			public const int emoji95 = 2131165541;
			
			public const int emoji96 = 2131165542;
			
			public const int emoji97 = 2131165543;
			
			public const int emoji98 = 2131165544;
			
			public const int emoji99 = 2131165545;
			
			public const int Exit = 2131165546;
			
			public const int Expression1 = 2131165547;
			
			public const int Expression10 = 2131165548;
			
			public const int Expression11 = 2131165549;
			
			public const int Expression12 = 2131165550;
			
			public const int Expression13 = 2131165551;
			
			public const int Expression14 = 2131165552;
			
			public const int Expression15 = 2131165553;
			
			public const int Expression16 = 2131165554;
			
			public const int Expression17 = 2131165555;
			
			public const int Expression18 = 2131165556;
			
			public const int Expression19 = 2131165557;
			
			public const int Expression2 = 2131165558;
			
			public const int Expression20 = 2131165559;
			
			public const int Expression21 = 2131165560;
			
			public const int Expression22 = 2131165561;
			
			public const int Expression23 = 2131165562;
			
			public const int Expression24 = 2131165563;
			
			public const int Expression25 = 2131165564;
			
			public const int Expression26 = 2131165565;
			
			public const int Expression27 = 2131165566;
			
			public const int Expression28 = 2131165567;
			
			public const int Expression29 = 2131165568;
			
			public const int Expression3 = 2131165569;
			
			public const int Expression30 = 2131165570;
			
			public const int Expression4 = 2131165571;
			
			public const int Expression5 = 2131165572;
			
			public const int Expression6 = 2131165573;
			
			public const int Expression7 = 2131165574;
			
			public const int Expression8 = 2131165575;
			
			public const int Expression9 = 2131165576;
			
			public const int Flat_Marking = 2131165577;
			
			public const int Fonts = 2131165578;
			
			public const int googleg_disabled_color_18 = 2131165579;
			
			public const int googleg_standard_color_18 = 2131165580;
			
			public const int hatching1 = 2131165581;
			
			public const int hatching2 = 2131165582;
			
			public const int hatching3 = 2131165583;
			
			public const int hatching4 = 2131165584;
			
			public const int heart = 2131165585;
			
			public const int Heart1 = 2131165586;
			
			public const int Heart10 = 2131165587;
			
			public const int Heart11 = 2131165588;
			
			public const int Heart2 = 2131165589;
			
			public const int Heart3 = 2131165590;
			
			public const int Heart4 = 2131165591;
			
			public const int Heart5 = 2131165592;
			
			public const int Heart6 = 2131165593;
			
			public const int Heart7 = 2131165594;
			
			public const int Heart8 = 2131165595;
			
			public const int Heart9 = 2131165596;
			
			public const int Home = 2131165597;
			
			public const int ICON = 2131165605;
			
			public const int ic_arrow_down_24dp = 2131165598;
			
			public const int ic_clock_black_24dp = 2131165599;
			
			public const int ic_keyboard_black_24dp = 2131165600;
			
			public const int ic_mtrl_checked_circle = 2131165601;
			
			public const int ic_mtrl_chip_checked_black = 2131165602;
			
			public const int ic_mtrl_chip_checked_circle = 2131165603;
			
			public const int ic_mtrl_chip_close_circle = 2131165604;
			
			public const int Image = 2131165606;
			
			public const int Increase = 2131165607;
			
			public const int info = 2131165608;
			
			public const int InnerHatching = 2131165609;
			
			public const int Jobhistory = 2131165610;
			
			public const int Lastjob = 2131165611;
			
			public const int LetterSpaceMinor = 2131165612;
			
			public const int LetterSpacePlus = 2131165613;
			
			public const int Load = 2131165614;
			
			public const int Magic2S = 2131165615;
			
			public const int Magic5S = 2131165616;
			
			public const int Main_BarCode = 2131165617;
			
			public const int Main_Flat = 2131165618;
			
			public const int Main_Fonts = 2131165619;
			
			public const int Main_Jobhistory = 2131165620;
			
			public const int Main_Lastjob = 2131165621;
			
			public const int Main_Manual = 2131165622;
			
			public const int Main_NamePlate = 2131165623;
			
			public const int Main_Pen = 2131165624;
			
			public const int Main_Power = 2131165625;
			
			public const int Main_Ring = 2131165626;
			
			public const int Main_Serial = 2131165627;
			
			public const int Main_Video = 2131165628;
			
			public const int Main_wifi = 2131165629;
			
			public const int Manual = 2131165630;
			
			public const int ManualRotate = 2131165631;
			
			public const int ManualSize = 2131165632;
			
			public const int MarkingStart = 2131165633;
			
			public const int mask1 = 2131165634;
			
			public const int mask2 = 2131165635;
			
			public const int mask3 = 2131165636;
			
			public const int mask4 = 2131165637;
			
			public const int mask5 = 2131165638;
			
			public const int mask6 = 2131165639;
			
			public const int mask7 = 2131165640;
			
			public const int MaskImage = 2131165641;
			
			public const int material_cursor_drawable = 2131165642;
			
			public const int material_ic_calendar_black_24dp = 2131165643;
			
			public const int material_ic_clear_black_24dp = 2131165644;
			
			public const int material_ic_edit_black_24dp = 2131165645;
			
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131165646;
			
			public const int material_ic_keyboard_arrow_next_black_24dp = 2131165647;
			
			public const int material_ic_keyboard_arrow_previous_black_24dp = 2131165648;
			
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131165649;
			
			public const int material_ic_menu_arrow_down_black_24dp = 2131165650;
			
			public const int material_ic_menu_arrow_up_black_24dp = 2131165651;
			
			public const int MinorHeight = 2131165652;
			
			public const int MinorWidth = 2131165653;
			
			public const int MoveDown = 2131165654;
			
			public const int MoveLeft = 2131165655;
			
			public const int MoveRight = 2131165656;
			
			public const int MoveUp = 2131165657;
			
			public const int mtrl_dialog_background = 2131165658;
			
			public const int mtrl_dropdown_arrow = 2131165659;
			
			public const int mtrl_ic_arrow_drop_down = 2131165660;
			
			public const int mtrl_ic_arrow_drop_up = 2131165661;
			
			public const int mtrl_ic_cancel = 2131165662;
			
			public const int mtrl_ic_error = 2131165663;
			
			public const int mtrl_navigation_bar_item_background = 2131165664;
			
			public const int mtrl_popupmenu_background = 2131165665;
			
			public const int mtrl_popupmenu_background_dark = 2131165666;
			
			public const int mtrl_tabs_default_indicator = 2131165667;
			
			public const int navigation_empty_icon = 2131165668;
			
			public const int NextView = 2131165669;
			
			public const int NextViewChange = 2131165670;
			
			public const int NineMinorRotate = 2131165671;
			
			public const int NinePlusRotate = 2131165672;
			
			public const int NonBold = 2131165673;
			
			public const int NonBottomCircle = 2131165674;
			
			public const int NonCircle = 2131165675;
			
			public const int NonItallic = 2131165676;
			
			public const int NonText = 2131165677;
			
			public const int NonTopCircle = 2131165678;
			
			public const int NonVertiText = 2131165679;
			
			public const int notification_action_background = 2131165680;
			
			public const int notification_bg = 2131165681;
			
			public const int notification_bg_low = 2131165682;
			
			public const int notification_bg_low_normal = 2131165683;
			
			public const int notification_bg_low_pressed = 2131165684;
			
			public const int notification_bg_normal = 2131165685;
			
			public const int notification_bg_normal_pressed = 2131165686;
			
			public const int notification_icon_background = 2131165687;
			
			public const int notification_template_icon_bg = 2131165688;
			
			public const int notification_template_icon_low_bg = 2131165689;
			
			public const int notification_tile_bg = 2131165690;
			
			public const int notify_panel_notification_icon_bg = 2131165691;
			
			public const int OnBold = 2131165692;
			
			public const int OnBottomCircle = 2131165693;
			
			public const int OnCircle = 2131165694;
			
			public const int OnItallic = 2131165695;
			
			public const int OnText = 2131165696;
			
			public const int OnTopCircle = 2131165697;
			
			public const int OnVertiText = 2131165698;
			
			public const int OutHatching = 2131165699;
			
			public const int OutLine = 2131165700;
			
			public const int Pattern1 = 2131165701;
			
			public const int Pattern2 = 2131165702;
			
			public const int Pattern3 = 2131165703;
			
			public const int Pattern4 = 2131165704;
			
			public const int Pattern5 = 2131165705;
			
			public const int pen = 2131165706;
			
			public const int PenDiameter = 2131165708;
			
			public const int PenPaint = 2131165709;
			
			public const int PenWidth = 2131165710;
			
			public const int pen_Marking = 2131165707;
			
			public const int PhotoMarking = 2131165711;
			
			public const int pig = 2131165712;
			
			public const int PlusHeight = 2131165713;
			
			public const int PlusWidth = 2131165714;
			
			public const int Power = 2131165715;
			
			public const int preference_list_divider_material = 2131165716;
			
			public const int Redo = 2131165717;
			
			public const int Ribbon1 = 2131165718;
			
			public const int Ribbon2 = 2131165719;
			
			public const int Ribbon3 = 2131165720;
			
			public const int Ribbon4 = 2131165721;
			
			public const int Ribbon5 = 2131165722;
			
			public const int Ribbon6 = 2131165723;
			
			public const int Ribbon7 = 2131165724;
			
			public const int Ribbon8 = 2131165725;
			
			public const int Ribbon9 = 2131165726;
			
			public const int Ring_Flat = 2131165727;
			
			public const int Ring_Flat_pressed = 2131165728;
			
			public const int Ring_in = 2131165729;
			
			public const int Ring_in_pressed = 2131165730;
			
			public const int ring_Marking = 2131165731;
			
			public const int Ring_Out = 2131165732;
			
			public const int Ring_Out_pressed = 2131165733;
			
			public const int Ring_Round = 2131165734;
			
			public const int Ring_Round_pressed = 2131165735;
			
			public const int RingDiameter = 2131165736;
			
			public const int RingWidth = 2131165737;
			
			public const int Save = 2131165738;
			
			public const int Sendbackward = 2131165739;
			
			public const int Sendtoback = 2131165740;
			
			public const int Setthefont = 2131165741;
			
			public const int Setting = 2131165742;
			
			public const int Setup = 2131165743;
			
			public const int SingleLine = 2131165744;
			
			public const int SizeMinor = 2131165745;
			
			public const int SizePlus = 2131165746;
			
			public const int Slide_1 = 2131165747;
			
			public const int Slide_10 = 2131165748;
			
			public const int Slide_11 = 2131165749;
			
			public const int Slide_12 = 2131165750;
			
			public const int Slide_13 = 2131165751;
			
			public const int Slide_14 = 2131165752;
			
			public const int Slide_15 = 2131165753;
			
			public const int Slide_16 = 2131165754;
			
			public const int Slide_17 = 2131165755;
			
			public const int Slide_18 = 2131165756;
			
			public const int Slide_19 = 2131165757;
			
			public const int Slide_2 = 2131165758;
			
			public const int Slide_20 = 2131165759;
			
			public const int Slide_21 = 2131165760;
			
			public const int Slide_22 = 2131165761;
			
			public const int Slide_23 = 2131165762;
			
			public const int Slide_24 = 2131165763;
			
			public const int Slide_25 = 2131165764;
			
			public const int Slide_26 = 2131165765;
			
			public const int Slide_27 = 2131165766;
			
			public const int Slide_28 = 2131165767;
			
			public const int Slide_29 = 2131165768;
			
			public const int Slide_3 = 2131165769;
			
			public const int Slide_30 = 2131165770;
			
			public const int Slide_31 = 2131165771;
			
			public const int Slide_32 = 2131165772;
			
			public const int Slide_33 = 2131165773;
			
			public const int Slide_4 = 2131165774;
			
			public const int Slide_5 = 2131165775;
			
			public const int Slide_6 = 2131165776;
			
			public const int Slide_7 = 2131165777;
			
			public const int Slide_8 = 2131165778;
			
			public const int Slide_9 = 2131165779;
			
			public const int SlideEng_1 = 2131165780;
			
			public const int SlideEng_10 = 2131165781;
			
			public const int SlideEng_11 = 2131165782;
			
			public const int SlideEng_12 = 2131165783;
			
			public const int SlideEng_13 = 2131165784;
			
			public const int SlideEng_14 = 2131165785;
			
			public const int SlideEng_15 = 2131165786;
			
			public const int SlideEng_16 = 2131165787;
			
			public const int SlideEng_17 = 2131165788;
			
			public const int SlideEng_18 = 2131165789;
			
			public const int SlideEng_19 = 2131165790;
			
			public const int SlideEng_2 = 2131165791;
			
			public const int SlideEng_20 = 2131165792;
			
			public const int SlideEng_21 = 2131165793;
			
			public const int SlideEng_22 = 2131165794;
			
			public const int SlideEng_23 = 2131165795;
			
			public const int SlideEng_24 = 2131165796;
			
			public const int SlideEng_25 = 2131165797;
			
			public const int SlideEng_26 = 2131165798;
			
			public const int SlideEng_27 = 2131165799;
			
			public const int SlideEng_28 = 2131165800;
			
			public const int SlideEng_29 = 2131165801;
			
			public const int SlideEng_3 = 2131165802;
			
			public const int SlideEng_30 = 2131165803;
			
			public const int SlideEng_31 = 2131165804;
			
			public const int SlideEng_32 = 2131165805;
			
			public const int SlideEng_33 = 2131165806;
			
			public const int SlideEng_4 = 2131165807;
			
			public const int SlideEng_5 = 2131165808;
			
			public const int SlideEng_6 = 2131165809;
			
			public const int SlideEng_7 = 2131165810;
			
			public const int SlideEng_8 = 2131165811;
			
			public const int SlideEng_9 = 2131165812;
			
			public const int speed15 = 2131165813;
			
			public const int speed20 = 2131165814;
			
			public const int speed26 = 2131165815;
			
			public const int speed32 = 2131165816;
			
			public const int Surface1 = 2131165817;
			
			public const int Surface2 = 2131165818;
			
			public const int Surface3 = 2131165819;
			
			public const int Surface4 = 2131165820;
			
			public const int Surface5 = 2131165821;
			
			public const int Surface6 = 2131165822;
			
			public const int TemplateNormal = 2131165823;
			
			public const int test_custom_background = 2131165824;
			
			public const int Text = 2131165825;
			
			public const int tooltip_frame_dark = 2131165826;
			
			public const int tooltip_frame_light = 2131165827;
			
			public const int triangle = 2131165828;
			
			public const int Undo = 2131165829;
			
			public const int Video = 2131165830;
			
			public const int Wifi = 2131165831;
			
			public const int xReflextion = 2131165832;
			
			public const int yReflextion = 2131165833;
			
			public const int zclear1 = 2131165834;
			
			public const int zclear2 = 2131165835;
			
			public const int zclear3 = 2131165836;
			
			public const int zclear4 = 2131165837;
			
			public const int ZeroRotate = 2131165838;
			
			public const int ZoomIn = 2131165839;
			
			public const int ZoomOut = 2131165840;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
