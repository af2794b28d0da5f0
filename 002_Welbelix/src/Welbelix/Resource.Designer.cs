#pragma warning disable 1591

namespace Welbelix {
    
    
    /// <summary>
    ///  Auto-generated class representing associated values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
        }
        
        public class Animation {
            
            // aapt resource value: 0x7f040000
            public const int voice_from_icon = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int voice_to_icon = 2130968577;
            
            static Animation() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public class Attribute {
            
            // aapt resource value: 0x7f01000b
            public const int centered = 2130771979;
            
            // aapt resource value: 0x7f010013
            public const int clipPadding = 2130771987;
            
            // aapt resource value: 0x7f01000c
            public const int fillColor = 2130771980;
            
            // aapt resource value: 0x7f010014
            public const int footerColor = 2130771988;
            
            // aapt resource value: 0x7f010017
            public const int footerIndicatorHeight = 2130771991;
            
            // aapt resource value: 0x7f010016
            public const int footerIndicatorStyle = 2130771990;
            
            // aapt resource value: 0x7f010018
            public const int footerIndicatorUnderlinePadding = 2130771992;
            
            // aapt resource value: 0x7f010015
            public const int footerLineHeight = 2130771989;
            
            // aapt resource value: 0x7f010019
            public const int footerPadding = 2130771993;
            
            // aapt resource value: 0x7f01000e
            public const int orientation = 2130771982;
            
            // aapt resource value: 0x7f01000d
            public const int pageColor = 2130771981;
            
            // aapt resource value: 0x7f01000f
            public const int radius = 2130771983;
            
            // aapt resource value: 0x7f01001b
            public const int selectedBold = 2130771995;
            
            // aapt resource value: 0x7f01001a
            public const int selectedColor = 2130771994;
            
            // aapt resource value: 0x7f010010
            public const int snap = 2130771984;
            
            // aapt resource value: 0x7f010001
            public const int state_current_month = 2130771969;
            
            // aapt resource value: 0x7f010006
            public const int state_highlighted = 2130771974;
            
            // aapt resource value: 0x7f010003
            public const int state_range_first = 2130771971;
            
            // aapt resource value: 0x7f010005
            public const int state_range_last = 2130771973;
            
            // aapt resource value: 0x7f010004
            public const int state_range_middle = 2130771972;
            
            // aapt resource value: 0x7f010000
            public const int state_selectable = 2130771968;
            
            // aapt resource value: 0x7f010002
            public const int state_today = 2130771970;
            
            // aapt resource value: 0x7f010011
            public const int strokeColor = 2130771985;
            
            // aapt resource value: 0x7f010012
            public const int strokeWidth = 2130771986;
            
            // aapt resource value: 0x7f01001c
            public const int textColor = 2130771996;
            
            // aapt resource value: 0x7f01001d
            public const int textSize = 2130771997;
            
            // aapt resource value: 0x7f01001e
            public const int titlePadding = 2130771998;
            
            // aapt resource value: 0x7f01001f
            public const int topPadding = 2130771999;
            
            // aapt resource value: 0x7f010007
            public const int vpiCirclePageIndicatorStyle = 2130771975;
            
            // aapt resource value: 0x7f010009
            public const int vpiTabPageIndicatorStyle = 2130771977;
            
            // aapt resource value: 0x7f01000a
            public const int vpiTabTextStyle = 2130771978;
            
            // aapt resource value: 0x7f010008
            public const int vpiTitlePageIndicatorStyle = 2130771976;
            
            static Attribute() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Boolean {
            
            // aapt resource value: 0x7f070000
            public const int default_circle_indicator_centered = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int default_circle_indicator_snap = 2131165185;
            
            // aapt resource value: 0x7f070002
            public const int default_title_indicator_selected_bold = 2131165186;
            
            static Boolean() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Boolean() {
            }
        }
        
        public class Color {
            
            // aapt resource value: 0x7f06000b
            public const int background_color1 = 2131099659;
            
            // aapt resource value: 0x7f06000c
            public const int background_color2 = 2131099660;
            
            // aapt resource value: 0x7f060014
            public const int btn_gray_normal = 2131099668;
            
            // aapt resource value: 0x7f060000
            public const int calendar_active_month_bg = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int calendar_bg = 2131099649;
            
            // aapt resource value: 0x7f060002
            public const int calendar_divider = 2131099650;
            
            // aapt resource value: 0x7f060005
            public const int calendar_highlighted_day_bg = 2131099653;
            
            // aapt resource value: 0x7f060003
            public const int calendar_inactive_month_bg = 2131099651;
            
            // aapt resource value: 0x7f060004
            public const int calendar_selected_day_bg = 2131099652;
            
            // aapt resource value: 0x7f060006
            public const int calendar_selected_range_bg = 2131099654;
            
            // aapt resource value: 0x7f060008
            public const int calendar_text_active = 2131099656;
            
            // aapt resource value: 0x7f060007
            public const int calendar_text_inactive = 2131099655;
            
            // aapt resource value: 0x7f060009
            public const int calendar_text_selected = 2131099657;
            
            // aapt resource value: 0x7f06002f
            public const int calendar_text_selector = 2131099695;
            
            // aapt resource value: 0x7f06000a
            public const int calendar_text_unselectable = 2131099658;
            
            // aapt resource value: 0x7f060011
            public const int chat_time = 2131099665;
            
            // aapt resource value: 0x7f060012
            public const int color_bai = 2131099666;
            
            // aapt resource value: 0x7f060013
            public const int color_hei = 2131099667;
            
            // aapt resource value: 0x7f06000f
            public const int color_hei_8 = 2131099663;
            
            // aapt resource value: 0x7f06000d
            public const int corner_color = 2131099661;
            
            // aapt resource value: 0x7f060015
            public const int default_circle_indicator_fill_color = 2131099669;
            
            // aapt resource value: 0x7f060016
            public const int default_circle_indicator_page_color = 2131099670;
            
            // aapt resource value: 0x7f060017
            public const int default_circle_indicator_stroke_color = 2131099671;
            
            // aapt resource value: 0x7f060018
            public const int default_title_indicator_footer_color = 2131099672;
            
            // aapt resource value: 0x7f060019
            public const int default_title_indicator_selected_color = 2131099673;
            
            // aapt resource value: 0x7f06001a
            public const int default_title_indicator_text_color = 2131099674;
            
            // aapt resource value: 0x7f06001b
            public const int invite_01 = 2131099675;
            
            // aapt resource value: 0x7f06001c
            public const int invite_02 = 2131099676;
            
            // aapt resource value: 0x7f06001d
            public const int invite_03 = 2131099677;
            
            // aapt resource value: 0x7f06001e
            public const int invite_04 = 2131099678;
            
            // aapt resource value: 0x7f06001f
            public const int invite_05 = 2131099679;
            
            // aapt resource value: 0x7f060020
            public const int invite_06 = 2131099680;
            
            // aapt resource value: 0x7f060021
            public const int invite_07 = 2131099681;
            
            // aapt resource value: 0x7f060022
            public const int invite_08 = 2131099682;
            
            // aapt resource value: 0x7f060023
            public const int invite_09 = 2131099683;
            
            // aapt resource value: 0x7f060025
            public const int invite_dark = 2131099685;
            
            // aapt resource value: 0x7f060024
            public const int invite_default = 2131099684;
            
            // aapt resource value: 0x7f060026
            public const int invite_light = 2131099686;
            
            // aapt resource value: 0x7f060010
            public const int semi_transparent_w = 2131099664;
            
            // aapt resource value: 0x7f06000e
            public const int thirty_transparent_black = 2131099662;
            
            // aapt resource value: 0x7f060027
            public const int vpi__background_holo_dark = 2131099687;
            
            // aapt resource value: 0x7f060028
            public const int vpi__background_holo_light = 2131099688;
            
            // aapt resource value: 0x7f06002b
            public const int vpi__bright_foreground_disabled_holo_dark = 2131099691;
            
            // aapt resource value: 0x7f06002c
            public const int vpi__bright_foreground_disabled_holo_light = 2131099692;
            
            // aapt resource value: 0x7f060029
            public const int vpi__bright_foreground_holo_dark = 2131099689;
            
            // aapt resource value: 0x7f06002a
            public const int vpi__bright_foreground_holo_light = 2131099690;
            
            // aapt resource value: 0x7f06002d
            public const int vpi__bright_foreground_inverse_holo_dark = 2131099693;
            
            // aapt resource value: 0x7f06002e
            public const int vpi__bright_foreground_inverse_holo_light = 2131099694;
            
            // aapt resource value: 0x7f060030
            public const int vpi__dark_theme = 2131099696;
            
            // aapt resource value: 0x7f060031
            public const int vpi__light_theme = 2131099697;
            
            // aapt resource value: 0x7f060032
            public const int separator = 2131099698;
            
            static Color() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Dimension {
            
            // aapt resource value: 0x7f09001a
            public const int activity_horizontal_margin = 2131296282;
            
            // aapt resource value: 0x7f09001b
            public const int activity_vertical_margin = 2131296283;
            
            // aapt resource value: 0x7f09000a
            public const int calendar_day_headers_paddingbottom = 2131296266;
            
            // aapt resource value: 0x7f09000c
            public const int calendar_month_title_bottommargin = 2131296268;
            
            // aapt resource value: 0x7f09000b
            public const int calendar_month_topmargin = 2131296267;
            
            // aapt resource value: 0x7f09000d
            public const int calendar_text_medium = 2131296269;
            
            // aapt resource value: 0x7f09000e
            public const int calendar_text_small = 2131296270;
            
            // aapt resource value: 0x7f090017
            public const int call_button_padding_left = 2131296279;
            
            // aapt resource value: 0x7f090018
            public const int call_button_padding_right = 2131296280;
            
            // aapt resource value: 0x7f090016
            public const int call_button_padding_vertical = 2131296278;
            
            // aapt resource value: 0x7f090000
            public const int default_circle_indicator_radius = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int default_circle_indicator_stroke_width = 2131296257;
            
            // aapt resource value: 0x7f090002
            public const int default_title_indicator_clip_padding = 2131296258;
            
            // aapt resource value: 0x7f090004
            public const int default_title_indicator_footer_indicator_height = 2131296260;
            
            // aapt resource value: 0x7f090005
            public const int default_title_indicator_footer_indicator_underline_padding = 2131296261;
            
            // aapt resource value: 0x7f090003
            public const int default_title_indicator_footer_line_height = 2131296259;
            
            // aapt resource value: 0x7f090006
            public const int default_title_indicator_footer_padding = 2131296262;
            
            // aapt resource value: 0x7f090007
            public const int default_title_indicator_text_size = 2131296263;
            
            // aapt resource value: 0x7f090008
            public const int default_title_indicator_title_padding = 2131296264;
            
            // aapt resource value: 0x7f090009
            public const int default_title_indicator_top_padding = 2131296265;
            
            // aapt resource value: 0x7f090015
            public const int field_margin_right = 2131296277;
            
            // aapt resource value: 0x7f090014
            public const int field_textsize = 2131296276;
            
            // aapt resource value: 0x7f090011
            public const int height_row_weixin = 2131296273;
            
            // aapt resource value: 0x7f09000f
            public const int height_top_bar = 2131296271;
            
            // aapt resource value: 0x7f090013
            public const int margin_chat_activity = 2131296275;
            
            // aapt resource value: 0x7f090010
            public const int padding_search_bar = 2131296272;
            
            // aapt resource value: 0x7f090019
            public const int sidebar_text_size = 2131296281;
            
            // aapt resource value: 0x7f090012
            public const int size_avatar = 2131296274;
            
            static Dimension() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int background = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int balloon_l = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int balloon_l_pressed = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int balloon_l_selector = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int balloon_r = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int balloon_r_pressed = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int balloon_r_selector = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int bg_edittext = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int bg_edittext_focused = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int bg_edittext_normal = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int btn_default_small = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int btn_default_small_normal = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int btn_default_small_normal_disable = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int btn_default_small_pressed = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int btn_nav_drag_down = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int btn_nav_drag_down_normal = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int btn_nav_drag_down_pressed = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int btn_poi_search_normal = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int button_corner_round = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int button_corner_round2 = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int calendar_bg_selector = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int card_background1 = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int chat_face_normal = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int chat_face_pressed = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int chat_face_selector = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int chat_image_normal = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int chat_image_pressed = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int chat_image_selector = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int chat_item_icon_bg_selector = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int chat_location_noraml = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int chat_location_pressed = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int chat_location_selector = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int chat_press_speak_btn = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int chat_press_speak_btn_normal = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int chat_press_speak_btn_pressed = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int chat_send_btn_normal = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int chat_send_btn_pressed = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int chat_send_btn_selector = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int chat_takepic_normal = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int chat_takepic_pressed = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int chat_takepic_selector = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int chat_time_block = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int chat_tool_camera = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int chatfrom_bg = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int chatfrom_bg_focused = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int chatfrom_bg_normal = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int chatfrom_voice_playing = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int chatfrom_voice_playing_f1 = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int chatfrom_voice_playing_f2 = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int chatfrom_voice_playing_f3 = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int chatting_biaoqing_btn_enable = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int chatting_biaoqing_btn_normal = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int chatting_setmode_keyboard_btn = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int chatting_setmode_keyboard_btn_normal = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int chatting_setmode_keyboard_btn_pressed = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int chatting_setmode_voice_btn = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int chatting_setmode_voice_btn_normal = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int chatting_setmode_voice_btn_pressed = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int chatto_bg = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int chatto_bg_focused = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int chatto_bg_normal = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int chatto_voice_playing = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int chatto_voice_playing_f1 = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int chatto_voice_playing_f2 = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int chatto_voice_playing_f3 = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int checkbox = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int checkbox_checked = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int checkbox_disabled = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int checkbox_normal = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int color_progressbar = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int corners_round = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int create_icon_01 = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int create_icon_02 = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int create_icon_03 = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int create_icon_04 = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int create_icon_05 = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int create_icon_06 = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int create_icon_07 = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int create_icon_08 = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int create_icon_09 = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int create_icon_10 = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int create_icon_11 = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int create_icon_12 = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int create_icon_13 = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int create_icon_14 = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int create_icon_15 = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int create_icon_16 = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int create_icon_17 = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int create_icon_18 = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int create_icon_19 = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int create_icon_20 = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int default_pic_loading_back = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int delete_expression = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int detail_cancel = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int detail_icon_01 = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int detail_icon_02 = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int detail_icon_03 = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int detail_icon_04 = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int detail_icon_05 = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int detail_icon_06 = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int detail_icon_07 = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int detail_icon_08 = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int detail_icon_09 = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int detail_icon_10 = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int detail_icon_11 = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int detail_icon_12 = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int detail_icon_13 = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int detail_icon_14 = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int detail_icon_15 = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int detail_icon_16 = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int edit_icon_01 = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int edit_icon_02 = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int edit_icon_03 = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int edit_text_bg = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int edittext_corner_round = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int ee_1 = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int ee_10 = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int ee_11 = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int ee_12 = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int ee_13 = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int ee_14 = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int ee_15 = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int ee_16 = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int ee_17 = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int ee_18 = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int ee_19 = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int ee_2 = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int ee_20 = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int ee_21 = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int ee_22 = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int ee_23 = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int ee_24 = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int ee_25 = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int ee_26 = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int ee_27 = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int ee_28 = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int ee_29 = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int ee_3 = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int ee_30 = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int ee_31 = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int ee_32 = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int ee_33 = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int ee_34 = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int ee_35 = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int ee_4 = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int ee_5 = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int ee_6 = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int ee_7 = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int ee_8 = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int ee_9 = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int eventlist_icon_01 = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int eventlist_icon_02 = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int eventlist_icon_03 = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int eventlist_icon_04 = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int eventlist_icon_05 = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int eventlist_icon_06 = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int eventlist_icon_07 = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int eventlist_icon_08 = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int eventlist_icon_09 = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int eventlist_icon_10 = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int eventlist_icon_11 = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int eventlist_icon_12 = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int eventlist_icon_13 = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int eventlist_icon_16 = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int eventlist_icon_17 = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int eventlist_icon_18 = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int welbelix_logo = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int flashbar = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int flashbar_button = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int flashbar_button_focused = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int flashbar_button_pressed = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int flashbar_divider = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int friend_01 = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int friend_02 = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int friend_03 = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int friend_04 = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int friend_05 = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int friend_06 = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int friend_07 = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int friend_corner_bottom = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int friend_corner_bottom_bg = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int friend_title_corner_bg = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int friend_title_corner_top = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int friendrequest_corner_bg = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int friends_icon_01 = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int ic_pulltorefresh_arrow = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int icon = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int intro1 = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int intro2 = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int intro3 = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int invite_00_b = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int invite_01 = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int invite_02 = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int invite_03 = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int invite_04 = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int invite_05 = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int invite_06 = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int invite_07 = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int invite_08 = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int invite_09 = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int invite_10 = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int invite_friend_01 = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int invite_friend_02 = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int invite_friend_03 = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int invite_friend_04 = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int invite_friend_05 = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int invite_icon_01 = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int invite_icon_02 = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int invite_icon_03 = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int invite_icon_04 = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int invite_icon_05 = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int left = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int list_divider = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int location_msg = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int locationdetail_newplan_button = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int locationitem_newitem_bg = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int locationplan_listitem_bg = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int locationsearchbar_bg = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int login_background = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int login_corners_round = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int map_search_corner = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int mapbar_item1 = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int mapbar_item2 = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int mapbar_item3 = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int memberlocation_imageview_bg = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int memberlocation_listitem_button = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int memberlocation_mybutton = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int message_count = 2130837731;
            
            // aapt resource value: 0x7f0200e4
            public const int mode_driving = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int mode_driving_focused = 2130837733;
            
            // aapt resource value: 0x7f0200e6
            public const int mode_driving_off = 2130837734;
            
            // aapt resource value: 0x7f0200e7
            public const int mode_driving_on = 2130837735;
            
            // aapt resource value: 0x7f0200e8
            public const int mode_transit = 2130837736;
            
            // aapt resource value: 0x7f0200e9
            public const int mode_transit_focused = 2130837737;
            
            // aapt resource value: 0x7f0200ea
            public const int mode_transit_off = 2130837738;
            
            // aapt resource value: 0x7f0200eb
            public const int mode_transit_on = 2130837739;
            
            // aapt resource value: 0x7f0200ec
            public const int mode_walk = 2130837740;
            
            // aapt resource value: 0x7f0200ed
            public const int mode_walk_focused = 2130837741;
            
            // aapt resource value: 0x7f0200ee
            public const int mode_walk_off = 2130837742;
            
            // aapt resource value: 0x7f0200ef
            public const int mode_walk_on = 2130837743;
            
            // aapt resource value: 0x7f0200f0
            public const int msg_state_fail_resend = 2130837744;
            
            // aapt resource value: 0x7f0200f1
            public const int msg_state_fail_resend_pressed = 2130837745;
            
            // aapt resource value: 0x7f0200f2
            public const int msg_state_failed_resend = 2130837746;
            
            // aapt resource value: 0x7f0200f3
            public const int my_shop_unselected = 2130837747;
            
            // aapt resource value: 0x7f0200f4
            public const int navi_icon_01 = 2130837748;
            
            // aapt resource value: 0x7f0200f5
            public const int navi_icon_02 = 2130837749;
            
            // aapt resource value: 0x7f0200f6
            public const int navi_icon_03 = 2130837750;
            
            // aapt resource value: 0x7f0200f7
            public const int navi_icon_04 = 2130837751;
            
            // aapt resource value: 0x7f0200f8
            public const int navi_icon_05 = 2130837752;
            
            // aapt resource value: 0x7f0200f9
            public const int navi_icon_06 = 2130837753;
            
            // aapt resource value: 0x7f0200fa
            public const int navi_icon_07 = 2130837754;
            
            // aapt resource value: 0x7f0200fb
            public const int navi_icon_08 = 2130837755;
            
            // aapt resource value: 0x7f0200fc
            public const int navi_icon_09 = 2130837756;
            
            // aapt resource value: 0x7f0200fd
            public const int navi_icon_10 = 2130837757;
            
            // aapt resource value: 0x7f0200fe
            public const int navi_icon_11 = 2130837758;
            
            // aapt resource value: 0x7f0200ff
            public const int nl_detail_01 = 2130837759;
            
            // aapt resource value: 0x7f020100
            public const int nl_detail_02 = 2130837760;
            
            // aapt resource value: 0x7f020101
            public const int nl_detail_03 = 2130837761;
            
            // aapt resource value: 0x7f020102
            public const int nl_detail_04 = 2130837762;
            
            // aapt resource value: 0x7f020103
            public const int nl_detail_info_01 = 2130837763;
            
            // aapt resource value: 0x7f020104
            public const int nl_detail_info_02 = 2130837764;
            
            // aapt resource value: 0x7f020105
            public const int nl_detail_info_03 = 2130837765;
            
            // aapt resource value: 0x7f020106
            public const int nl_detail_lc_03 = 2130837766;
            
            // aapt resource value: 0x7f020107
            public const int nl_detail_lc_12 = 2130837767;
            
            // aapt resource value: 0x7f020108
            public const int nl_detail_more_01 = 2130837768;
            
            // aapt resource value: 0x7f020109
            public const int nl_detail_more_02 = 2130837769;
            
            // aapt resource value: 0x7f02010a
            public const int nl_detail_more_03 = 2130837770;
            
            // aapt resource value: 0x7f02010b
            public const int nl_detail_more_04 = 2130837771;
            
            // aapt resource value: 0x7f02010c
            public const int nl_detail_zan_001 = 2130837772;
            
            // aapt resource value: 0x7f02010d
            public const int nl_detail_zan_002 = 2130837773;
            
            // aapt resource value: 0x7f02010e
            public const int nl_detail_zan_003 = 2130837774;
            
            // aapt resource value: 0x7f02010f
            public const int nl_navi_01 = 2130837775;
            
            // aapt resource value: 0x7f020110
            public const int nl_navi_02 = 2130837776;
            
            // aapt resource value: 0x7f020111
            public const int nl_navi_03 = 2130837777;
            
            // aapt resource value: 0x7f020112
            public const int nl_navi_04 = 2130837778;
            
            // aapt resource value: 0x7f020113
            public const int nl_navi_05 = 2130837779;
            
            // aapt resource value: 0x7f020114
            public const int nl_navi_06 = 2130837780;
            
            // aapt resource value: 0x7f020115
            public const int nl_navi_07 = 2130837781;
            
            // aapt resource value: 0x7f020116
            public const int nl_navi_08 = 2130837782;
            
            // aapt resource value: 0x7f020117
            public const int nl_navi_09 = 2130837783;
            
            // aapt resource value: 0x7f020118
            public const int nl_onel_01 = 2130837784;
            
            // aapt resource value: 0x7f020119
            public const int nl_onel_02 = 2130837785;
            
            // aapt resource value: 0x7f02011a
            public const int nl_onel_03 = 2130837786;
            
            // aapt resource value: 0x7f02011b
            public const int nl_onel_04 = 2130837787;
            
            // aapt resource value: 0x7f02011c
            public const int notify_icon = 2130837788;
            
            // aapt resource value: 0x7f02011d
            public const int party_add_button = 2130837789;
            
            // aapt resource value: 0x7f02011e
            public const int party_cancel_bg = 2130837790;
            
            // aapt resource value: 0x7f02011f
            public const int party_corner_bottom = 2130837791;
            
            // aapt resource value: 0x7f020120
            public const int party_corner_top = 2130837792;
            
            // aapt resource value: 0x7f020121
            public const int party_ignore_button = 2130837793;
            
            // aapt resource value: 0x7f020122
            public const int party_invite_icon = 2130837794;
            
            // aapt resource value: 0x7f020123
            public const int party_member_icon = 2130837795;
            
            // aapt resource value: 0x7f020124
            public const int party_member_location = 2130837796;
            
            // aapt resource value: 0x7f020125
            public const int party_peoplecount_icon = 2130837797;
            
            // aapt resource value: 0x7f020126
            public const int party_quit_bg = 2130837798;
            
            // aapt resource value: 0x7f020127
            public const int party_start = 2130837799;
            
            // aapt resource value: 0x7f020128
            public const int personal_corner = 2130837800;
            
            // aapt resource value: 0x7f020129
            public const int personal_corner_bg = 2130837801;
            
            // aapt resource value: 0x7f02012a
            public const int PhotoBackground = 2130837802;
            
            // aapt resource value: 0x7f02012b
            public const int profile_background = 2130837803;
            
            // aapt resource value: 0x7f02012c
            public const int profile_icon = 2130837804;
            
            // aapt resource value: 0x7f02012d
            public const int profile_icon_01 = 2130837805;
            
            // aapt resource value: 0x7f02012e
            public const int progress_horizontal = 2130837806;
            
            // aapt resource value: 0x7f02012f
            public const int progress_receivepic = 2130837807;
            
            // aapt resource value: 0x7f020130
            public const int progressbar = 2130837808;
            
            // aapt resource value: 0x7f020131
            public const int record_animate_01 = 2130837809;
            
            // aapt resource value: 0x7f020132
            public const int record_animate_02 = 2130837810;
            
            // aapt resource value: 0x7f020133
            public const int record_animate_03 = 2130837811;
            
            // aapt resource value: 0x7f020134
            public const int record_animate_04 = 2130837812;
            
            // aapt resource value: 0x7f020135
            public const int record_animate_05 = 2130837813;
            
            // aapt resource value: 0x7f020136
            public const int record_animate_06 = 2130837814;
            
            // aapt resource value: 0x7f020137
            public const int record_animate_07 = 2130837815;
            
            // aapt resource value: 0x7f020138
            public const int record_animate_08 = 2130837816;
            
            // aapt resource value: 0x7f020139
            public const int record_animate_09 = 2130837817;
            
            // aapt resource value: 0x7f02013a
            public const int record_animate_10 = 2130837818;
            
            // aapt resource value: 0x7f02013b
            public const int record_animate_11 = 2130837819;
            
            // aapt resource value: 0x7f02013c
            public const int record_animate_12 = 2130837820;
            
            // aapt resource value: 0x7f02013d
            public const int record_animate_13 = 2130837821;
            
            // aapt resource value: 0x7f02013e
            public const int record_animate_14 = 2130837822;
            
            // aapt resource value: 0x7f02013f
            public const int recording_hint_bg = 2130837823;
            
            // aapt resource value: 0x7f020140
            public const int recording_text_hint_bg = 2130837824;
            
            // aapt resource value: 0x7f020141
            public const int red_dot = 2130837825;
            
            // aapt resource value: 0x7f020142
            public const int register_corner_bottom = 2130837826;
            
            // aapt resource value: 0x7f020143
            public const int register_corner_top = 2130837827;
            
            // aapt resource value: 0x7f020144
            public const int right = 2130837828;
            
            // aapt resource value: 0x7f020145
            public const int save_card = 2130837829;
            
            // aapt resource value: 0x7f020146
            public const int search_plate_global = 2130837830;
            
            // aapt resource value: 0x7f020147
            public const int searchpeople_corner_bg = 2130837831;
            
            // aapt resource value: 0x7f020148
            public const int seekbar_style = 2130837832;
            
            // aapt resource value: 0x7f020149
            public const int setting_checkbox = 2130837833;
            
            // aapt resource value: 0x7f02014a
            public const int setting_icon_01 = 2130837834;
            
            // aapt resource value: 0x7f02014b
            public const int setting_icon_02 = 2130837835;
            
            // aapt resource value: 0x7f02014c
            public const int setting_icon_03 = 2130837836;
            
            // aapt resource value: 0x7f02014d
            public const int setting_icon_04 = 2130837837;
            
            // aapt resource value: 0x7f02014e
            public const int setting_icon_05 = 2130837838;
            
            // aapt resource value: 0x7f02014f
            public const int setting_icon_06 = 2130837839;
            
            // aapt resource value: 0x7f020150
            public const int shop_divider = 2130837840;
            
            // aapt resource value: 0x7f020151
            public const int splash = 2130837841;
            
            // aapt resource value: 0x7f020152
            public const int ssdk_auth_title_back = 2130837842;
            
            // aapt resource value: 0x7f020153
            public const int ssdk_back_arr = 2130837843;
            
            // aapt resource value: 0x7f020154
            public const int ssdk_logo = 2130837844;
            
            // aapt resource value: 0x7f020155
            public const int ssdk_title_div = 2130837845;
            
            // aapt resource value: 0x7f020156
            public const int start_icon = 2130837846;
            
            // aapt resource value: 0x7f020157
            public const int tab_background = 2130837847;
            
            // aapt resource value: 0x7f020158
            public const int tab_background1 = 2130837848;
            
            // aapt resource value: 0x7f020159
            public const int tab_bottom_line = 2130837849;
            
            // aapt resource value: 0x7f02015a
            public const int talk_icon_01 = 2130837850;
            
            // aapt resource value: 0x7f02015b
            public const int text_search = 2130837851;
            
            // aapt resource value: 0x7f02015c
            public const int text_search_default = 2130837852;
            
            // aapt resource value: 0x7f02015d
            public const int text_search_pressed = 2130837853;
            
            // aapt resource value: 0x7f02015e
            public const int text_search_selected = 2130837854;
            
            // aapt resource value: 0x7f02015f
            public const int third_login_button = 2130837855;
            
            // aapt resource value: 0x7f020160
            public const int timestampe_bg = 2130837856;
            
            // aapt resource value: 0x7f020161
            public const int toggle_btn_checked = 2130837857;
            
            // aapt resource value: 0x7f020162
            public const int toggle_btn_unchecked = 2130837858;
            
            // aapt resource value: 0x7f020163
            public const int type_01 = 2130837859;
            
            // aapt resource value: 0x7f020164
            public const int type_02 = 2130837860;
            
            // aapt resource value: 0x7f020165
            public const int type_03 = 2130837861;
            
            // aapt resource value: 0x7f020166
            public const int type_04 = 2130837862;
            
            // aapt resource value: 0x7f020167
            public const int type_05 = 2130837863;
            
            // aapt resource value: 0x7f020168
            public const int type_06 = 2130837864;
            
            // aapt resource value: 0x7f020169
            public const int type_07 = 2130837865;
            
            // aapt resource value: 0x7f02016a
            public const int type_08 = 2130837866;
            
            // aapt resource value: 0x7f02016b
            public const int type_09 = 2130837867;
            
            // aapt resource value: 0x7f02016c
            public const int type_select_btn = 2130837868;
            
            // aapt resource value: 0x7f02016d
            public const int type_select_btn_nor = 2130837869;
            
            // aapt resource value: 0x7f02016e
            public const int type_select_btn_pressed = 2130837870;
            
            // aapt resource value: 0x7f02016f
            public const int voice_unread = 2130837871;
            
            // aapt resource value: 0x7f020170
            public const int account_26 = 2130837872;
            
            // aapt resource value: 0x7f020171
            public const int afternoon = 2130837873;
            
            // aapt resource value: 0x7f020172
            public const int arrow = 2130837874;
            
            // aapt resource value: 0x7f020173
            public const int bg_invite = 2130837875;
            
            // aapt resource value: 0x7f020174
            public const int bg_invite_canceled = 2130837876;
            
            // aapt resource value: 0x7f020175
            public const int clock_unknown = 2130837877;
            
            // aapt resource value: 0x7f020176
            public const int dawn = 2130837878;
            
            // aapt resource value: 0x7f020177
            public const int default_photo = 2130837879;
            
            // aapt resource value: 0x7f020178
            public const int dusk = 2130837880;
            
            // aapt resource value: 0x7f020179
            public const int ease_adj_voice = 2130837881;
            
            // aapt resource value: 0x7f02017a
            public const int fancusnotic = 2130837882;
            
            // aapt resource value: 0x7f02017b
            public const int forenoon = 2130837883;
            
            // aapt resource value: 0x7f02017c
            public const int friendLogo2 = 2130837884;
            
            // aapt resource value: 0x7f02017d
            public const int head_b = 2130837885;
            
            // aapt resource value: 0x7f02017e
            public const int ic_calendaritem_status_finished = 2130837886;
            
            // aapt resource value: 0x7f02017f
            public const int ic_input_contacts = 2130837887;
            
            // aapt resource value: 0x7f020180
            public const int ic_launcher = 2130837888;
            
            // aapt resource value: 0x7f020181
            public const int icon_menu_more = 2130837889;
            
            // aapt resource value: 0x7f020182
            public const int icon_party_cancel = 2130837890;
            
            // aapt resource value: 0x7f020183
            public const int icon_party_modify = 2130837891;
            
            // aapt resource value: 0x7f020184
            public const int icon_party_quit = 2130837892;
            
            // aapt resource value: 0x7f020185
            public const int img_female_icon = 2130837893;
            
            // aapt resource value: 0x7f020186
            public const int img_male_icon = 2130837894;
            
            // aapt resource value: 0x7f020187
            public const int list_item_bg_1 = 2130837895;
            
            // aapt resource value: 0x7f020188
            public const int list_item_bg_2 = 2130837896;
            
            // aapt resource value: 0x7f020189
            public const int location = 2130837897;
            
            // aapt resource value: 0x7f02018a
            public const int location_unknown = 2130837898;
            
            // aapt resource value: 0x7f02018b
            public const int menu = 2130837899;
            
            // aapt resource value: 0x7f02018c
            public const int night = 2130837900;
            
            // aapt resource value: 0x7f02018d
            public const int noon = 2130837901;
            
            // aapt resource value: 0x7f02018e
            public const int participated_b = 2130837902;
            
            // aapt resource value: 0x7f02018f
            public const int party_location_simple = 2130837903;
            
            // aapt resource value: 0x7f020190
            public const int party_location_undecided = 2130837904;
            
            // aapt resource value: 0x7f020191
            public const int party_status_cancel = 2130837905;
            
            // aapt resource value: 0x7f020192
            public const int party_status_invite = 2130837906;
            
            // aapt resource value: 0x7f020193
            public const int party_status_running = 2130837907;
            
            // aapt resource value: 0x7f020194
            public const int party_time_undecided = 2130837908;
            
            // aapt resource value: 0x7f020195
            public const int passport_m = 2130837909;
            
            // aapt resource value: 0x7f020196
            public const int playvoice_0p = 2130837910;
            
            // aapt resource value: 0x7f020197
            public const int profile_default_42x42 = 2130837911;
            
            // aapt resource value: 0x7f020198
            public const int remove_friend_2 = 2130837912;
            
            // aapt resource value: 0x7f020199
            public const int returnhero = 2130837913;
            
            // aapt resource value: 0x7f02019a
            public const int searchLocation = 2130837914;
            
            // aapt resource value: 0x7f02019b
            public const int social_myfriend = 2130837915;
            
            // aapt resource value: 0x7f02019c
            public const int social_myfriendgroup = 2130837916;
            
            // aapt resource value: 0x7f02019d
            public const int social_sms = 2130837917;
            
            // aapt resource value: 0x7f02019e
            public const int social_weixin = 2130837918;
            
            // aapt resource value: 0x7f02019f
            public const int social_weixin_circle = 2130837919;
            
            // aapt resource value: 0x7f0201a0
            public const int timetracker1 = 2130837920;
            
            // aapt resource value: 0x7f0201a1
            public const int timetracker10 = 2130837921;
            
            // aapt resource value: 0x7f0201a2
            public const int timetracker11 = 2130837922;
            
            // aapt resource value: 0x7f0201a3
            public const int timetracker12 = 2130837923;
            
            // aapt resource value: 0x7f0201a4
            public const int timetracker2 = 2130837924;
            
            // aapt resource value: 0x7f0201a5
            public const int timetracker3 = 2130837925;
            
            // aapt resource value: 0x7f0201a6
            public const int timetracker4 = 2130837926;
            
            // aapt resource value: 0x7f0201a7
            public const int timetracker5 = 2130837927;
            
            // aapt resource value: 0x7f0201a8
            public const int timetracker6 = 2130837928;
            
            // aapt resource value: 0x7f0201a9
            public const int timetracker7 = 2130837929;
            
            // aapt resource value: 0x7f0201aa
            public const int timetracker8 = 2130837930;
            
            // aapt resource value: 0x7f0201ab
            public const int timetracker9 = 2130837931;
            
            // aapt resource value: 0x7f0201ac
            public const int unknown_male = 2130837932;
            
            // aapt resource value: 0x7f0201ad
            public const int unparticipate_b = 2130837933;
            
            // aapt resource value: 0x7f0201ae
            public const int yes = 2130837934;
            
            static Drawable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f0b00df
            public const int AcceptInvitationPanel = 2131427551;
            
            // aapt resource value: 0x7f0b0088
            public const int AccountPanel = 2131427464;
            
            // aapt resource value: 0x7f0b005b
            public const int AddFriendButton = 2131427419;
            
            // aapt resource value: 0x7f0b0065
            public const int AddNewTagButton = 2131427429;
            
            // aapt resource value: 0x7f0b001f
            public const int BIndMobilePassword2 = 2131427359;
            
            // aapt resource value: 0x7f0b001b
            public const int BindMobileCode = 2131427355;
            
            // aapt resource value: 0x7f0b0143
            public const int BindMobilePanel = 2131427651;
            
            // aapt resource value: 0x7f0b0014
            public const int BindMobilePanel1 = 2131427348;
            
            // aapt resource value: 0x7f0b001a
            public const int BindMobilePanel2 = 2131427354;
            
            // aapt resource value: 0x7f0b001d
            public const int BindMobilePanel3 = 2131427357;
            
            // aapt resource value: 0x7f0b001e
            public const int BindMobilePassword = 2131427358;
            
            // aapt resource value: 0x7f0b0017
            public const int BindMobilePhone = 2131427351;
            
            // aapt resource value: 0x7f0b0020
            public const int BindMobileSavePassword = 2131427360;
            
            // aapt resource value: 0x7f0b0019
            public const int BindMobileSendButton = 2131427353;
            
            // aapt resource value: 0x7f0b001c
            public const int BindMobileSubmit = 2131427356;
            
            // aapt resource value: 0x7f0b0124
            public const int CalendarLeftButton = 2131427620;
            
            // aapt resource value: 0x7f0b0123
            public const int CalendarRightButton = 2131427619;
            
            // aapt resource value: 0x7f0b00b8
            public const int CancelPanel = 2131427512;
            
            // aapt resource value: 0x7f0b0034
            public const int CardDownload = 2131427380;
            
            // aapt resource value: 0x7f0b013e
            public const int ChangeBirthdayPanel = 2131427646;
            
            // aapt resource value: 0x7f0b013c
            public const int ChangeNickPanel = 2131427644;
            
            // aapt resource value: 0x7f0b0022
            public const int ChangeNicknameAccountText = 2131427362;
            
            // aapt resource value: 0x7f0b0023
            public const int ChangeNicknameText = 2131427363;
            
            // aapt resource value: 0x7f0b0025
            public const int ChangePasswordButton = 2131427365;
            
            // aapt resource value: 0x7f0b002b
            public const int ChangePasswordNewPassword = 2131427371;
            
            // aapt resource value: 0x7f0b002a
            public const int ChangePasswordOldPassword = 2131427370;
            
            // aapt resource value: 0x7f0b0145
            public const int ChangePasswordPanel = 2131427653;
            
            // aapt resource value: 0x7f0b0029
            public const int ChangePasswordPhone = 2131427369;
            
            // aapt resource value: 0x7f0b002c
            public const int ChangePasswordRepeatPassword = 2131427372;
            
            // aapt resource value: 0x7f0b013a
            public const int ChangePhotoPanel = 2131427642;
            
            // aapt resource value: 0x7f0b002f
            public const int ChatInfoText = 2131427375;
            
            // aapt resource value: 0x7f0b0009
            public const int ContactAddButton = 2131427337;
            
            // aapt resource value: 0x7f0b0156
            public const int ContactDot = 2131427670;
            
            // aapt resource value: 0x7f0b0060
            public const int ContactIgnore = 2131427424;
            
            // aapt resource value: 0x7f0b006f
            public const int ContactList = 2131427439;
            
            // aapt resource value: 0x7f0b0007
            public const int ContactMobile = 2131427335;
            
            // aapt resource value: 0x7f0b0006
            public const int ContactName = 2131427334;
            
            // aapt resource value: 0x7f0b005f
            public const int ContactPhoto = 2131427423;
            
            // aapt resource value: 0x7f0b016f
            public const int DiscoveryRecommendDot = 2131427695;
            
            // aapt resource value: 0x7f0b0071
            public const int EmptyImage = 2131427441;
            
            // aapt resource value: 0x7f0b0072
            public const int EmptyMessage = 2131427442;
            
            // aapt resource value: 0x7f0b0070
            public const int EmptyPanel = 2131427440;
            
            // aapt resource value: 0x7f0b00e6
            public const int EndPoint = 2131427558;
            
            // aapt resource value: 0x7f0b003a
            public const int FindPassword1Panel = 2131427386;
            
            // aapt resource value: 0x7f0b003d
            public const int FindPassword2Panel = 2131427389;
            
            // aapt resource value: 0x7f0b0040
            public const int FindPassword3Panel = 2131427392;
            
            // aapt resource value: 0x7f0b003e
            public const int FindPasswordCode = 2131427390;
            
            // aapt resource value: 0x7f0b003b
            public const int FindPasswordPhone1 = 2131427387;
            
            // aapt resource value: 0x7f0b0041
            public const int FindPasswordPhone2 = 2131427393;
            
            // aapt resource value: 0x7f0b0044
            public const int FindPasswordSaveButton = 2131427396;
            
            // aapt resource value: 0x7f0b003c
            public const int FindPasswordSendButton = 2131427388;
            
            // aapt resource value: 0x7f0b0042
            public const int FindPasswordText1 = 2131427394;
            
            // aapt resource value: 0x7f0b0043
            public const int FindPasswordText2 = 2131427395;
            
            // aapt resource value: 0x7f0b003f
            public const int FindPasswordVerifyButton = 2131427391;
            
            // aapt resource value: 0x7f0b016e
            public const int FriendDot = 2131427694;
            
            // aapt resource value: 0x7f0b0062
            public const int FriendList = 2131427426;
            
            // aapt resource value: 0x7f0b004a
            public const int FriendListItemPanel1 = 2131427402;
            
            // aapt resource value: 0x7f0b004b
            public const int FriendListItemPanel2 = 2131427403;
            
            // aapt resource value: 0x7f0b005e
            public const int FriendRequestCountText = 2131427422;
            
            // aapt resource value: 0x7f0b0061
            public const int FriendRequestList = 2131427425;
            
            // aapt resource value: 0x7f0b0057
            public const int FriendTagPanel = 2131427415;
            
            // aapt resource value: 0x7f0b005a
            public const int FriendTagTextView = 2131427418;
            
            // aapt resource value: 0x7f0b0125
            public const int ImagePanel = 2131427621;
            
            // aapt resource value: 0x7f0b0126
            public const int ImagePanel1 = 2131427622;
            
            // aapt resource value: 0x7f0b0128
            public const int ImagePanel2 = 2131427624;
            
            // aapt resource value: 0x7f0b012a
            public const int ImagePanel3 = 2131427626;
            
            // aapt resource value: 0x7f0b012d
            public const int ImagePanel4 = 2131427629;
            
            // aapt resource value: 0x7f0b0130
            public const int ImagePanel5 = 2131427632;
            
            // aapt resource value: 0x7f0b0133
            public const int ImagePanel6 = 2131427635;
            
            // aapt resource value: 0x7f0b0027
            public const int Intro = 2131427367;
            
            // aapt resource value: 0x7f0b006e
            public const int InviteFriendCheckbox = 2131427438;
            
            // aapt resource value: 0x7f0b0157
            public const int LinearLayout16 = 2131427671;
            
            // aapt resource value: 0x7f0b016b
            public const int ListView = 2131427691;
            
            // aapt resource value: 0x7f0b00a6
            public const int LoadProgress = 2131427494;
            
            // aapt resource value: 0x7f0b0026
            public const int LoadingPanel = 2131427366;
            
            // aapt resource value: 0x7f0b0076
            public const int LocationAddress = 2131427446;
            
            // aapt resource value: 0x7f0b007a
            public const int LocationButton1 = 2131427450;
            
            // aapt resource value: 0x7f0b007b
            public const int LocationButton2 = 2131427451;
            
            // aapt resource value: 0x7f0b007c
            public const int LocationButton3 = 2131427452;
            
            // aapt resource value: 0x7f0b0080
            public const int LocationDeletePanel = 2131427456;
            
            // aapt resource value: 0x7f0b00f7
            public const int LocationDetailButton1 = 2131427575;
            
            // aapt resource value: 0x7f0b00f8
            public const int LocationDetailButton2 = 2131427576;
            
            // aapt resource value: 0x7f0b00f6
            public const int LocationDetailPanel = 2131427574;
            
            // aapt resource value: 0x7f0b0074
            public const int LocationImageView = 2131427444;
            
            // aapt resource value: 0x7f0b00f9
            public const int LocationLineButton = 2131427577;
            
            // aapt resource value: 0x7f0b0087
            public const int LocationList = 2131427463;
            
            // aapt resource value: 0x7f0b00f2
            public const int LocationMemberButton = 2131427570;
            
            // aapt resource value: 0x7f0b0078
            public const int LocationMemberPanel = 2131427448;
            
            // aapt resource value: 0x7f0b00f5
            public const int LocationMyButton = 2131427573;
            
            // aapt resource value: 0x7f0b0075
            public const int LocationName = 2131427445;
            
            // aapt resource value: 0x7f0b00fa
            public const int LocationNaviButton = 2131427578;
            
            // aapt resource value: 0x7f0b0077
            public const int LocationOwner = 2131427447;
            
            // aapt resource value: 0x7f0b0073
            public const int LocationPanel1 = 2131427443;
            
            // aapt resource value: 0x7f0b0079
            public const int LocationPanel2 = 2131427449;
            
            // aapt resource value: 0x7f0b007d
            public const int LocationPanel3 = 2131427453;
            
            // aapt resource value: 0x7f0b00f3
            public const int LocationPartyButton = 2131427571;
            
            // aapt resource value: 0x7f0b00f4
            public const int LocationPlanButton = 2131427572;
            
            // aapt resource value: 0x7f0b0083
            public const int LocationPlanEmptyTextView = 2131427459;
            
            // aapt resource value: 0x7f0b00e3
            public const int LocationPopPanel = 2131427555;
            
            // aapt resource value: 0x7f0b007e
            public const int LocationSetPanel = 2131427454;
            
            // aapt resource value: 0x7f0b00f1
            public const int LocationToolPanel = 2131427569;
            
            // aapt resource value: 0x7f0b008c
            public const int LoginButton = 2131427468;
            
            // aapt resource value: 0x7f0b0089
            public const int LoginEmail = 2131427465;
            
            // aapt resource value: 0x7f0b008b
            public const int LoginPassword = 2131427467;
            
            // aapt resource value: 0x7f0b005c
            public const int LogoutTextView = 2131427420;
            
            // aapt resource value: 0x7f0b0094
            public const int MapButton1 = 2131427476;
            
            // aapt resource value: 0x7f0b0097
            public const int MapButton2 = 2131427479;
            
            // aapt resource value: 0x7f0b009a
            public const int MapButton3 = 2131427482;
            
            // aapt resource value: 0x7f0b0095
            public const int MapDot1 = 2131427477;
            
            // aapt resource value: 0x7f0b0098
            public const int MapDot2 = 2131427480;
            
            // aapt resource value: 0x7f0b00fd
            public const int MapFlyBackPanel = 2131427581;
            
            // aapt resource value: 0x7f0b00fc
            public const int MapFlyContentPanel = 2131427580;
            
            // aapt resource value: 0x7f0b00fb
            public const int MapFlyPanel = 2131427579;
            
            // aapt resource value: 0x7f0b0086
            public const int MapSearchButton = 2131427462;
            
            // aapt resource value: 0x7f0b00e1
            public const int MapSearchPanel = 2131427553;
            
            // aapt resource value: 0x7f0b0038
            public const int MarkerInfoAdd = 2131427384;
            
            // aapt resource value: 0x7f0b009d
            public const int MemberImage = 2131427485;
            
            // aapt resource value: 0x7f0b0101
            public const int MemberImageCover = 2131427585;
            
            // aapt resource value: 0x7f0b00fe
            public const int MemberImageView = 2131427582;
            
            // aapt resource value: 0x7f0b00ff
            public const int MemberJoinTime = 2131427583;
            
            // aapt resource value: 0x7f0b00a4
            public const int MemberList = 2131427492;
            
            // aapt resource value: 0x7f0b00af
            public const int MemberListPanel = 2131427503;
            
            // aapt resource value: 0x7f0b00a1
            public const int MemberLocationButton1 = 2131427489;
            
            // aapt resource value: 0x7f0b00a2
            public const int MemberLocationButton2 = 2131427490;
            
            // aapt resource value: 0x7f0b00a3
            public const int MemberLocationButton3 = 2131427491;
            
            // aapt resource value: 0x7f0b009e
            public const int MemberLocationImageView = 2131427486;
            
            // aapt resource value: 0x7f0b009f
            public const int MemberLocationName = 2131427487;
            
            // aapt resource value: 0x7f0b00a0
            public const int MemberLocationStatus = 2131427488;
            
            // aapt resource value: 0x7f0b010b
            public const int MessageList = 2131427595;
            
            // aapt resource value: 0x7f0b000e
            public const int NewFriendPanel = 2131427342;
            
            // aapt resource value: 0x7f0b00ec
            public const int POIAroundSearchPanel = 2131427564;
            
            // aapt resource value: 0x7f0b0084
            public const int POISearchPanel = 2131427460;
            
            // aapt resource value: 0x7f0b000a
            public const int Panel1 = 2131427338;
            
            // aapt resource value: 0x7f0b00ad
            public const int PartyCancelLabel = 2131427501;
            
            // aapt resource value: 0x7f0b00a7
            public const int PartyContentPanel = 2131427495;
            
            // aapt resource value: 0x7f0b010a
            public const int PartyCreateButton = 2131427594;
            
            // aapt resource value: 0x7f0b0104
            public const int PartyDescEditView = 2131427588;
            
            // aapt resource value: 0x7f0b00aa
            public const int PartyDescPanel = 2131427498;
            
            // aapt resource value: 0x7f0b00ac
            public const int PartyDescTextView = 2131427500;
            
            // aapt resource value: 0x7f0b0105
            public const int PartyDescTips = 2131427589;
            
            // aapt resource value: 0x7f0b00d7
            public const int PartyDescriptionText = 2131427543;
            
            // aapt resource value: 0x7f0b016c
            public const int PartyDot = 2131427692;
            
            // aapt resource value: 0x7f0b00d9
            public const int PartyExtensionsPanel = 2131427545;
            
            // aapt resource value: 0x7f0b00bf
            public const int PartyIgnoreButton = 2131427519;
            
            // aapt resource value: 0x7f0b00d4
            public const int PartyInfoPanel = 2131427540;
            
            // aapt resource value: 0x7f0b00ce
            public const int PartyInviteGrid = 2131427534;
            
            // aapt resource value: 0x7f0b00cd
            public const int PartyInviteGridPanel = 2131427533;
            
            // aapt resource value: 0x7f0b00cb
            public const int PartyInviteIcon = 2131427531;
            
            // aapt resource value: 0x7f0b00be
            public const int PartyInvitePanel = 2131427518;
            
            // aapt resource value: 0x7f0b00cf
            public const int PartyInviteTable = 2131427535;
            
            // aapt resource value: 0x7f0b00cc
            public const int PartyInviteTitle = 2131427532;
            
            // aapt resource value: 0x7f0b00c1
            public const int PartyJoinButton = 2131427521;
            
            // aapt resource value: 0x7f0b0107
            public const int PartyList = 2131427591;
            
            // aapt resource value: 0x7f0b00e2
            public const int PartyLocationEditText = 2131427554;
            
            // aapt resource value: 0x7f0b00b6
            public const int PartyLocationImage = 2131427510;
            
            // aapt resource value: 0x7f0b00b5
            public const int PartyLocationPanel = 2131427509;
            
            // aapt resource value: 0x7f0b00db
            public const int PartyLocationText = 2131427547;
            
            // aapt resource value: 0x7f0b00b7
            public const int PartyLocationTextView = 2131427511;
            
            // aapt resource value: 0x7f0b00dc
            public const int PartyMemberImage = 2131427548;
            
            // aapt resource value: 0x7f0b0102
            public const int PartyMemberList = 2131427586;
            
            // aapt resource value: 0x7f0b00ae
            public const int PartyMemberPanel = 2131427502;
            
            // aapt resource value: 0x7f0b00dd
            public const int PartyMemberText = 2131427549;
            
            // aapt resource value: 0x7f0b00c4
            public const int PartyMessageCountText = 2131427524;
            
            // aapt resource value: 0x7f0b0103
            public const int PartyNameEditView = 2131427587;
            
            // aapt resource value: 0x7f0b00c7
            public const int PartyNameImage = 2131427527;
            
            // aapt resource value: 0x7f0b00c6
            public const int PartyNamePanel = 2131427526;
            
            // aapt resource value: 0x7f0b00d6
            public const int PartyNameText = 2131427542;
            
            // aapt resource value: 0x7f0b00a8
            public const int PartyNameTextView = 2131427496;
            
            // aapt resource value: 0x7f0b00d3
            public const int PartyOwnerImage = 2131427539;
            
            // aapt resource value: 0x7f0b00d5
            public const int PartyOwnerText = 2131427541;
            
            // aapt resource value: 0x7f0b00bc
            public const int PartyQuitButton = 2131427516;
            
            // aapt resource value: 0x7f0b00c5
            public const int PartyRangePanel = 2131427525;
            
            // aapt resource value: 0x7f0b00ca
            public const int PartySaveButton = 2131427530;
            
            // aapt resource value: 0x7f0b00d8
            public const int PartyStatusImage = 2131427544;
            
            // aapt resource value: 0x7f0b00c3
            public const int PartyTalk = 2131427523;
            
            // aapt resource value: 0x7f0b00c2
            public const int PartyTalkPanel = 2131427522;
            
            // aapt resource value: 0x7f0b00b3
            public const int PartyTimeImage = 2131427507;
            
            // aapt resource value: 0x7f0b0139
            public const int PartyTimeList = 2131427641;
            
            // aapt resource value: 0x7f0b00b2
            public const int PartyTimePanel = 2131427506;
            
            // aapt resource value: 0x7f0b0136
            public const int PartyTimeSeekBar1 = 2131427638;
            
            // aapt resource value: 0x7f0b0138
            public const int PartyTimeSeekBar2 = 2131427640;
            
            // aapt resource value: 0x7f0b00da
            public const int PartyTimeText = 2131427546;
            
            // aapt resource value: 0x7f0b00b4
            public const int PartyTimeTextView = 2131427508;
            
            // aapt resource value: 0x7f0b0137
            public const int PartyTimelinePanel = 2131427639;
            
            // aapt resource value: 0x7f0b00a9
            public const int PartyTypeImage = 2131427497;
            
            // aapt resource value: 0x7f0b008a
            public const int PasswordPanel = 2131427466;
            
            // aapt resource value: 0x7f0b0106
            public const int PeopleCount = 2131427590;
            
            // aapt resource value: 0x7f0b0142
            public const int PersonalAccount = 2131427650;
            
            // aapt resource value: 0x7f0b013f
            public const int PersonalBirthday = 2131427647;
            
            // aapt resource value: 0x7f0b0147
            public const int PersonalLogout = 2131427655;
            
            // aapt resource value: 0x7f0b0144
            public const int PersonalMobile = 2131427652;
            
            // aapt resource value: 0x7f0b013d
            public const int PersonalName = 2131427645;
            
            // aapt resource value: 0x7f0b0146
            public const int PersonalPassword = 2131427654;
            
            // aapt resource value: 0x7f0b013b
            public const int PersonalPhoto = 2131427643;
            
            // aapt resource value: 0x7f0b0082
            public const int PlanList = 2131427458;
            
            // aapt resource value: 0x7f0b0055
            public const int ProfileAge = 2131427413;
            
            // aapt resource value: 0x7f0b004e
            public const int ProfileFriendTag = 2131427406;
            
            // aapt resource value: 0x7f0b004f
            public const int ProfileFriendTopLayout = 2131427407;
            
            // aapt resource value: 0x7f0b004d
            public const int ProfileName = 2131427405;
            
            // aapt resource value: 0x7f0b0053
            public const int ProfileNickname = 2131427411;
            
            // aapt resource value: 0x7f0b004c
            public const int ProfilePhoto = 2131427404;
            
            // aapt resource value: 0x7f0b0054
            public const int ProfileSex = 2131427412;
            
            // aapt resource value: 0x7f0b0028
            public const int Progress = 2131427368;
            
            // aapt resource value: 0x7f0b008f
            public const int QQLoginButton = 2131427471;
            
            // aapt resource value: 0x7f0b0149
            public const int Register1Panel = 2131427657;
            
            // aapt resource value: 0x7f0b0021
            public const int Register2Panel = 2131427361;
            
            // aapt resource value: 0x7f0b0154
            public const int Register3Panel = 2131427668;
            
            // aapt resource value: 0x7f0b015b
            public const int RegisterBirthday = 2131427675;
            
            // aapt resource value: 0x7f0b015a
            public const int RegisterBirthdayPanel = 2131427674;
            
            // aapt resource value: 0x7f0b014f
            public const int RegisterByEmail = 2131427663;
            
            // aapt resource value: 0x7f0b014a
            public const int RegisterByMobile = 2131427658;
            
            // aapt resource value: 0x7f0b0159
            public const int RegisterChangePhoto = 2131427673;
            
            // aapt resource value: 0x7f0b0152
            public const int RegisterCode = 2131427666;
            
            // aapt resource value: 0x7f0b015c
            public const int RegisterCompleteButton = 2131427676;
            
            // aapt resource value: 0x7f0b014e
            public const int RegisterConfirmButton = 2131427662;
            
            // aapt resource value: 0x7f0b014b
            public const int RegisterEmail = 2131427659;
            
            // aapt resource value: 0x7f0b0141
            public const int RegisterFemaleButton = 2131427649;
            
            // aapt resource value: 0x7f0b0092
            public const int RegisterFindTextView = 2131427474;
            
            // aapt resource value: 0x7f0b0093
            public const int RegisterIntroTextView = 2131427475;
            
            // aapt resource value: 0x7f0b0140
            public const int RegisterMaleButton = 2131427648;
            
            // aapt resource value: 0x7f0b0150
            public const int RegisterMobile = 2131427664;
            
            // aapt resource value: 0x7f0b0155
            public const int RegisterNickname = 2131427669;
            
            // aapt resource value: 0x7f0b014c
            public const int RegisterPassword = 2131427660;
            
            // aapt resource value: 0x7f0b0158
            public const int RegisterPhoto = 2131427672;
            
            // aapt resource value: 0x7f0b014d
            public const int RegisterRepeatPassword = 2131427661;
            
            // aapt resource value: 0x7f0b0151
            public const int RegisterSendCodeButton = 2131427665;
            
            // aapt resource value: 0x7f0b0153
            public const int RegisterVerifyButton = 2131427667;
            
            // aapt resource value: 0x7f0b00de
            public const int RejectInvitationPanel = 2131427550;
            
            // aapt resource value: 0x7f0b00e4
            public const int RelativeLayout_roadsearch_top = 2131427556;
            
            // aapt resource value: 0x7f0b0100
            public const int RemoveMemberCheckbox = 2131427584;
            
            // aapt resource value: 0x7f0b005d
            public const int SearchFriendPanel = 2131427421;
            
            // aapt resource value: 0x7f0b0012
            public const int SearchKeyword = 2131427346;
            
            // aapt resource value: 0x7f0b0109
            public const int StartInfoPanel = 2131427593;
            
            // aapt resource value: 0x7f0b0108
            public const int StartPanel = 2131427592;
            
            // aapt resource value: 0x7f0b00e5
            public const int StartPoint = 2131427557;
            
            // aapt resource value: 0x7f0b009b
            public const int TabButton1 = 2131427483;
            
            // aapt resource value: 0x7f0b0172
            public const int TabButton2 = 2131427698;
            
            // aapt resource value: 0x7f0b0171
            public const int TabButton3 = 2131427697;
            
            // aapt resource value: 0x7f0b016d
            public const int TabLine = 2131427693;
            
            // aapt resource value: 0x7f0b0064
            public const int TagCheckbox = 2131427428;
            
            // aapt resource value: 0x7f0b0066
            public const int TagList = 2131427430;
            
            // aapt resource value: 0x7f0b0063
            public const int TagName = 2131427427;
            
            // aapt resource value: 0x7f0b0127
            public const int TimeImage1 = 2131427623;
            
            // aapt resource value: 0x7f0b0129
            public const int TimeImage2 = 2131427625;
            
            // aapt resource value: 0x7f0b012b
            public const int TimeImage3 = 2131427627;
            
            // aapt resource value: 0x7f0b012e
            public const int TimeImage4 = 2131427630;
            
            // aapt resource value: 0x7f0b0131
            public const int TimeImage5 = 2131427633;
            
            // aapt resource value: 0x7f0b0134
            public const int TimeImage6 = 2131427636;
            
            // aapt resource value: 0x7f0b00b1
            public const int TimeLocationPanel = 2131427505;
            
            // aapt resource value: 0x7f0b0096
            public const int Title = 2131427478;
            
            // aapt resource value: 0x7f0b009c
            public const int TitleLine = 2131427484;
            
            // aapt resource value: 0x7f0b0170
            public const int TitleName = 2131427696;
            
            // aapt resource value: 0x7f0b0091
            public const int WeiboLoginButton = 2131427473;
            
            // aapt resource value: 0x7f0b0085
            public const int autoCompleteTextView1 = 2131427461;
            
            // aapt resource value: 0x7f0b0035
            public const int badge = 2131427381;
            
            // aapt resource value: 0x7f0b010c
            public const int bar_bottom = 2131427596;
            
            // aapt resource value: 0x7f0b00e7
            public const int btn_layout = 2131427559;
            
            // aapt resource value: 0x7f0b011c
            public const int btn_location = 2131427612;
            
            // aapt resource value: 0x7f0b011b
            public const int btn_picture = 2131427611;
            
            // aapt resource value: 0x7f0b010e
            public const int btn_press_to_speak = 2131427598;
            
            // aapt resource value: 0x7f0b0115
            public const int btn_send = 2131427605;
            
            // aapt resource value: 0x7f0b0114
            public const int btn_set_mode_keyboard = 2131427604;
            
            // aapt resource value: 0x7f0b0113
            public const int btn_set_mode_voice = 2131427603;
            
            // aapt resource value: 0x7f0b011d
            public const int btn_smile = 2131427613;
            
            // aapt resource value: 0x7f0b011a
            public const int btn_take_picture = 2131427610;
            
            // aapt resource value: 0x7f0b00a5
            public const int calendar_grid = 2131427493;
            
            // aapt resource value: 0x7f0b0122
            public const int calendar_view = 2131427618;
            
            // aapt resource value: 0x7f0b002d
            public const int datetime = 2131427373;
            
            // aapt resource value: 0x7f0b010f
            public const int edittext_layout = 2131427599;
            
            // aapt resource value: 0x7f0b0110
            public const int et_sendmessage = 2131427600;
            
            // aapt resource value: 0x7f0b0050
            public const int frameLayout1 = 2131427408;
            
            // aapt resource value: 0x7f0b0039
            public const int gridview = 2131427385;
            
            // aapt resource value: 0x7f0b0068
            public const int head_arrowImageView = 2131427432;
            
            // aapt resource value: 0x7f0b0067
            public const int head_contentLayout = 2131427431;
            
            // aapt resource value: 0x7f0b006b
            public const int head_lastUpdatedTextView = 2131427435;
            
            // aapt resource value: 0x7f0b0069
            public const int head_progressBar = 2131427433;
            
            // aapt resource value: 0x7f0b006a
            public const int head_tipsTextView = 2131427434;
            
            // aapt resource value: 0x7f0b0000
            public const int horizontal = 2131427328;
            
            // aapt resource value: 0x7f0b0030
            public const int icon = 2131427376;
            
            // aapt resource value: 0x7f0b000d
            public const int imageView1 = 2131427341;
            
            // aapt resource value: 0x7f0b0051
            public const int imageView2 = 2131427409;
            
            // aapt resource value: 0x7f0b000b
            public const int imageView3 = 2131427339;
            
            // aapt resource value: 0x7f0b0059
            public const int imageView4 = 2131427417;
            
            // aapt resource value: 0x7f0b0081
            public const int imageView5 = 2131427457;
            
            // aapt resource value: 0x7f0b007f
            public const int imageView6 = 2131427455;
            
            // aapt resource value: 0x7f0b00eb
            public const int imagebtn_roadsearch_search = 2131427563;
            
            // aapt resource value: 0x7f0b00e9
            public const int imagebtn_roadsearch_tab_driving = 2131427561;
            
            // aapt resource value: 0x7f0b00e8
            public const int imagebtn_roadsearch_tab_transit = 2131427560;
            
            // aapt resource value: 0x7f0b00ea
            public const int imagebtn_roadsearch_tab_walk = 2131427562;
            
            // aapt resource value: 0x7f0b006d
            public const int indicator = 2131427437;
            
            // aapt resource value: 0x7f0b0112
            public const int iv_emoticons_checked = 2131427602;
            
            // aapt resource value: 0x7f0b0111
            public const int iv_emoticons_normal = 2131427601;
            
            // aapt resource value: 0x7f0b015e
            public const int iv_expression = 2131427678;
            
            // aapt resource value: 0x7f0b0165
            public const int iv_unread_voice = 2131427685;
            
            // aapt resource value: 0x7f0b0163
            public const int iv_voice = 2131427683;
            
            // aapt resource value: 0x7f0b002e
            public const int linearLayout1 = 2131427374;
            
            // aapt resource value: 0x7f0b008e
            public const int linearLayout10 = 2131427470;
            
            // aapt resource value: 0x7f0b0090
            public const int linearLayout11 = 2131427472;
            
            // aapt resource value: 0x7f0b00c9
            public const int linearLayout12 = 2131427529;
            
            // aapt resource value: 0x7f0b0015
            public const int linearLayout13 = 2131427349;
            
            // aapt resource value: 0x7f0b0018
            public const int linearLayout14 = 2131427352;
            
            // aapt resource value: 0x7f0b0024
            public const int linearLayout15 = 2131427364;
            
            // aapt resource value: 0x7f0b0052
            public const int linearLayout16 = 2131427410;
            
            // aapt resource value: 0x7f0b0056
            public const int linearLayout17 = 2131427414;
            
            // aapt resource value: 0x7f0b0046
            public const int linearLayout18 = 2131427398;
            
            // aapt resource value: 0x7f0b0049
            public const int linearLayout19 = 2131427401;
            
            // aapt resource value: 0x7f0b0008
            public const int linearLayout2 = 2131427336;
            
            // aapt resource value: 0x7f0b0047
            public const int linearLayout20 = 2131427399;
            
            // aapt resource value: 0x7f0b0045
            public const int linearLayout21 = 2131427397;
            
            // aapt resource value: 0x7f0b00bd
            public const int linearLayout22 = 2131427517;
            
            // aapt resource value: 0x7f0b00ab
            public const int linearLayout23 = 2131427499;
            
            // aapt resource value: 0x7f0b00b0
            public const int linearLayout27 = 2131427504;
            
            // aapt resource value: 0x7f0b00b9
            public const int linearLayout28 = 2131427513;
            
            // aapt resource value: 0x7f0b00ba
            public const int linearLayout29 = 2131427514;
            
            // aapt resource value: 0x7f0b0005
            public const int linearLayout3 = 2131427333;
            
            // aapt resource value: 0x7f0b0033
            public const int linearLayout4 = 2131427379;
            
            // aapt resource value: 0x7f0b0013
            public const int linearLayout5 = 2131427347;
            
            // aapt resource value: 0x7f0b000f
            public const int linearLayout6 = 2131427343;
            
            // aapt resource value: 0x7f0b0010
            public const int linearLayout7 = 2131427344;
            
            // aapt resource value: 0x7f0b0011
            public const int linearLayout8 = 2131427345;
            
            // aapt resource value: 0x7f0b008d
            public const int linearLayout9 = 2131427469;
            
            // aapt resource value: 0x7f0b0148
            public const int listView = 2131427656;
            
            // aapt resource value: 0x7f0b0048
            public const int list_header_title = 2131427400;
            
            // aapt resource value: 0x7f0b0119
            public const int ll_btn_container = 2131427609;
            
            // aapt resource value: 0x7f0b0117
            public const int ll_face_container = 2131427607;
            
            // aapt resource value: 0x7f0b0166
            public const int ll_location = 2131427686;
            
            // aapt resource value: 0x7f0b00e0
            public const int map = 2131427552;
            
            // aapt resource value: 0x7f0b011f
            public const int mic_image = 2131427615;
            
            // aapt resource value: 0x7f0b0116
            public const int more = 2131427606;
            
            // aapt resource value: 0x7f0b0167
            public const int msg_status = 2131427687;
            
            // aapt resource value: 0x7f0b00f0
            public const int nextButton = 2131427568;
            
            // aapt resource value: 0x7f0b0002
            public const int none = 2131427330;
            
            // aapt resource value: 0x7f0b015d
            public const int online_user_list_item_textview = 2131427677;
            
            // aapt resource value: 0x7f0b006c
            public const int pager = 2131427436;
            
            // aapt resource value: 0x7f0b0169
            public const int pb_sending = 2131427689;
            
            // aapt resource value: 0x7f0b011e
            public const int recording_container = 2131427614;
            
            // aapt resource value: 0x7f0b0120
            public const int recording_hint = 2131427616;
            
            // aapt resource value: 0x7f0b0031
            public const int relativeLayout1 = 2131427377;
            
            // aapt resource value: 0x7f0b0058
            public const int relativeLayout2 = 2131427416;
            
            // aapt resource value: 0x7f0b0099
            public const int relativeLayout3 = 2131427481;
            
            // aapt resource value: 0x7f0b00c8
            public const int relativeLayout4 = 2131427528;
            
            // aapt resource value: 0x7f0b016a
            public const int resend = 2131427690;
            
            // aapt resource value: 0x7f0b010d
            public const int rl_bottom = 2131427597;
            
            // aapt resource value: 0x7f0b015f
            public const int row_rec_location = 2131427679;
            
            // aapt resource value: 0x7f0b0121
            public const int scrollView1 = 2131427617;
            
            // aapt resource value: 0x7f0b00ef
            public const int searchButton = 2131427567;
            
            // aapt resource value: 0x7f0b00ee
            public const int searchType = 2131427566;
            
            // aapt resource value: 0x7f0b0037
            public const int snippet = 2131427383;
            
            // aapt resource value: 0x7f0b00ed
            public const int spinnerdeep = 2131427565;
            
            // aapt resource value: 0x7f0b00d0
            public const int tableRow1 = 2131427536;
            
            // aapt resource value: 0x7f0b00d1
            public const int tableRow2 = 2131427537;
            
            // aapt resource value: 0x7f0b00d2
            public const int tableRow3 = 2131427538;
            
            // aapt resource value: 0x7f0b000c
            public const int textView1 = 2131427340;
            
            // aapt resource value: 0x7f0b0032
            public const int textView2 = 2131427378;
            
            // aapt resource value: 0x7f0b00c0
            public const int textView3 = 2131427520;
            
            // aapt resource value: 0x7f0b0016
            public const int textView4 = 2131427350;
            
            // aapt resource value: 0x7f0b00bb
            public const int textView5 = 2131427515;
            
            // aapt resource value: 0x7f0b012c
            public const int textView6 = 2131427628;
            
            // aapt resource value: 0x7f0b012f
            public const int textView7 = 2131427631;
            
            // aapt resource value: 0x7f0b0132
            public const int textView8 = 2131427634;
            
            // aapt resource value: 0x7f0b0135
            public const int textView9 = 2131427637;
            
            // aapt resource value: 0x7f0b0036
            public const int title = 2131427382;
            
            // aapt resource value: 0x7f0b0003
            public const int triangle = 2131427331;
            
            // aapt resource value: 0x7f0b0168
            public const int tv_ack = 2131427688;
            
            // aapt resource value: 0x7f0b0162
            public const int tv_chatcontent = 2131427682;
            
            // aapt resource value: 0x7f0b0164
            public const int tv_length = 2131427684;
            
            // aapt resource value: 0x7f0b0160
            public const int tv_location = 2131427680;
            
            // aapt resource value: 0x7f0b0161
            public const int tv_userid = 2131427681;
            
            // aapt resource value: 0x7f0b0004
            public const int underline = 2131427332;
            
            // aapt resource value: 0x7f0b0118
            public const int vPager = 2131427608;
            
            // aapt resource value: 0x7f0b0001
            public const int vertical = 2131427329;
            
            // aapt resource value: 0x7f0b0173
            public const int AccountName = 2131427699;
            
            // aapt resource value: 0x7f0b0174
            public const int EXTENSIONS = 2131427700;
            
            // aapt resource value: 0x7f0b0175
            public const int FriendName = 2131427701;
            
            // aapt resource value: 0x7f0b0176
            public const int FriendNameID = 2131427702;
            
            // aapt resource value: 0x7f0b0177
            public const int FriendProfilePictureImageView = 2131427703;
            
            // aapt resource value: 0x7f0b0178
            public const int ImageButtonMonthLeft = 2131427704;
            
            // aapt resource value: 0x7f0b0179
            public const int ImageButtonMonthRight = 2131427705;
            
            // aapt resource value: 0x7f0b017a
            public const int LocationEmptyTextView = 2131427706;
            
            // aapt resource value: 0x7f0b017b
            public const int RefreshListView_Head_iv_arrow = 2131427707;
            
            // aapt resource value: 0x7f0b017c
            public const int RefreshListView_Head_pb_loading = 2131427708;
            
            // aapt resource value: 0x7f0b017d
            public const int RefreshListView_Head_tv_lastupdated = 2131427709;
            
            // aapt resource value: 0x7f0b017e
            public const int RefreshListView_Head_tv_tips = 2131427710;
            
            // aapt resource value: 0x7f0b017f
            public const int accept_btn = 2131427711;
            
            // aapt resource value: 0x7f0b0180
            public const int accoutPanel = 2131427712;
            
            // aapt resource value: 0x7f0b0181
            public const int add = 2131427713;
            
            // aapt resource value: 0x7f0b0182
            public const int addfriend = 2131427714;
            
            // aapt resource value: 0x7f0b0183
            public const int address = 2131427715;
            
            // aapt resource value: 0x7f0b0184
            public const int addtag = 2131427716;
            
            // aapt resource value: 0x7f0b0185
            public const int age = 2131427717;
            
            // aapt resource value: 0x7f0b0186
            public const int backButton = 2131427718;
            
            // aapt resource value: 0x7f0b0187
            public const int bind_mobile = 2131427719;
            
            // aapt resource value: 0x7f0b0188
            public const int birthday = 2131427720;
            
            // aapt resource value: 0x7f0b0189
            public const int birthday_layout = 2131427721;
            
            // aapt resource value: 0x7f0b018a
            public const int btnHelp = 2131427722;
            
            // aapt resource value: 0x7f0b018b
            public const int btnLogin = 2131427723;
            
            // aapt resource value: 0x7f0b018c
            public const int btnOk = 2131427724;
            
            // aapt resource value: 0x7f0b018d
            public const int btnQQ = 2131427725;
            
            // aapt resource value: 0x7f0b018e
            public const int btnRegister = 2131427726;
            
            // aapt resource value: 0x7f0b018f
            public const int btnWeibo = 2131427727;
            
            // aapt resource value: 0x7f0b0190
            public const int buttonSave = 2131427728;
            
            // aapt resource value: 0x7f0b0191
            public const int cancel_label = 2131427729;
            
            // aapt resource value: 0x7f0b0192
            public const int cancelpanel = 2131427730;
            
            // aapt resource value: 0x7f0b0193
            public const int change_birthday = 2131427731;
            
            // aapt resource value: 0x7f0b0194
            public const int change_nick = 2131427732;
            
            // aapt resource value: 0x7f0b0195
            public const int change_password = 2131427733;
            
            // aapt resource value: 0x7f0b0196
            public const int change_photo = 2131427734;
            
            // aapt resource value: 0x7f0b0197
            public const int checkBox = 2131427735;
            
            // aapt resource value: 0x7f0b0198
            public const int checkBoxTagSelect = 2131427736;
            
            // aapt resource value: 0x7f0b0199
            public const int codeTextView = 2131427737;
            
            // aapt resource value: 0x7f0b019a
            public const int completeButton = 2131427738;
            
            // aapt resource value: 0x7f0b019b
            public const int confirmButton = 2131427739;
            
            // aapt resource value: 0x7f0b019c
            public const int content = 2131427740;
            
            // aapt resource value: 0x7f0b019d
            public const int create_party = 2131427741;
            
            // aapt resource value: 0x7f0b019e
            public const int desc = 2131427742;
            
            // aapt resource value: 0x7f0b019f
            public const int descpanel = 2131427743;
            
            // aapt resource value: 0x7f0b01a0
            public const int diff_btn_mobilecode = 2131427744;
            
            // aapt resource value: 0x7f0b01a1
            public const int diff_edit_code = 2131427745;
            
            // aapt resource value: 0x7f0b01a2
            public const int diff_edit_mobile = 2131427746;
            
            // aapt resource value: 0x7f0b01a3
            public const int diff_edit_newpass1 = 2131427747;
            
            // aapt resource value: 0x7f0b01a4
            public const int diff_edit_newpass2 = 2131427748;
            
            // aapt resource value: 0x7f0b01a5
            public const int diff_mobile_panel1 = 2131427749;
            
            // aapt resource value: 0x7f0b01a6
            public const int diff_mobile_panel3 = 2131427750;
            
            // aapt resource value: 0x7f0b01a7
            public const int diff_mobile_send_submit = 2131427751;
            
            // aapt resource value: 0x7f0b01a8
            public const int diff_passwrod_usemoble = 2131427752;
            
            // aapt resource value: 0x7f0b01a9
            public const int diffpassword_panel2 = 2131427753;
            
            // aapt resource value: 0x7f0b01aa
            public const int emailEditText = 2131427754;
            
            // aapt resource value: 0x7f0b01ab
            public const int female = 2131427755;
            
            // aapt resource value: 0x7f0b01ac
            public const int filterButton = 2131427756;
            
            // aapt resource value: 0x7f0b01ad
            public const int find = 2131427757;
            
            // aapt resource value: 0x7f0b01ae
            public const int friendIntroTextView = 2131427758;
            
            // aapt resource value: 0x7f0b01af
            public const int friendTagListView = 2131427759;
            
            // aapt resource value: 0x7f0b01b0
            public const int friend_panel_1 = 2131427760;
            
            // aapt resource value: 0x7f0b01b1
            public const int friend_panel_2 = 2131427761;
            
            // aapt resource value: 0x7f0b01b2
            public const int friendimageView = 2131427762;
            
            // aapt resource value: 0x7f0b01b3
            public const int head = 2131427763;
            
            // aapt resource value: 0x7f0b01b4
            public const int ignore = 2131427764;
            
            // aapt resource value: 0x7f0b01b5
            public const int imagePhoto = 2131427765;
            
            // aapt resource value: 0x7f0b01b6
            public const int imageView = 2131427766;
            
            // aapt resource value: 0x7f0b01b7
            public const int imagebutton = 2131427767;
            
            // aapt resource value: 0x7f0b01b8
            public const int imagepanel = 2131427768;
            
            // aapt resource value: 0x7f0b01b9
            public const int imageview1 = 2131427769;
            
            // aapt resource value: 0x7f0b01ba
            public const int imageview2 = 2131427770;
            
            // aapt resource value: 0x7f0b01bb
            public const int imageview3 = 2131427771;
            
            // aapt resource value: 0x7f0b01bc
            public const int imageview4 = 2131427772;
            
            // aapt resource value: 0x7f0b01bd
            public const int imageview5 = 2131427773;
            
            // aapt resource value: 0x7f0b01be
            public const int imageview6 = 2131427774;
            
            // aapt resource value: 0x7f0b01bf
            public const int imgGvIcon = 2131427775;
            
            // aapt resource value: 0x7f0b01c0
            public const int imgMyselfPhoto = 2131427776;
            
            // aapt resource value: 0x7f0b01c1
            public const int infoTextView = 2131427777;
            
            // aapt resource value: 0x7f0b01c2
            public const int introTextView = 2131427778;
            
            // aapt resource value: 0x7f0b01c3
            public const int inviteFriendListView = 2131427779;
            
            // aapt resource value: 0x7f0b01c4
            public const int invitepanel = 2131427780;
            
            // aapt resource value: 0x7f0b01c5
            public const int join_member_image = 2131427781;
            
            // aapt resource value: 0x7f0b01c6
            public const int jointimeTxt = 2131427782;
            
            // aapt resource value: 0x7f0b01c7
            public const int lblIgnore = 2131427783;
            
            // aapt resource value: 0x7f0b01c8
            public const int leftbutton = 2131427784;
            
            // aapt resource value: 0x7f0b01c9
            public const int leftimage = 2131427785;
            
            // aapt resource value: 0x7f0b01ca
            public const int listViewMessage = 2131427786;
            
            // aapt resource value: 0x7f0b01cb
            public const int listViewParty = 2131427787;
            
            // aapt resource value: 0x7f0b01cc
            public const int list_party = 2131427788;
            
            // aapt resource value: 0x7f0b01cd
            public const int listview = 2131427789;
            
            // aapt resource value: 0x7f0b01ce
            public const int ll_more = 2131427790;
            
            // aapt resource value: 0x7f0b01cf
            public const int lmprogress = 2131427791;
            
            // aapt resource value: 0x7f0b01d0
            public const int loadingPanel = 2131427792;
            
            // aapt resource value: 0x7f0b01d1
            public const int loadmorelistview = 2131427793;
            
            // aapt resource value: 0x7f0b01d2
            public const int location = 2131427794;
            
            // aapt resource value: 0x7f0b01d3
            public const int locationimage = 2131427795;
            
            // aapt resource value: 0x7f0b01d4
            public const int locationname = 2131427796;
            
            // aapt resource value: 0x7f0b01d5
            public const int locationpanel = 2131427797;
            
            // aapt resource value: 0x7f0b01d6
            public const int locationtimepanel = 2131427798;
            
            // aapt resource value: 0x7f0b01d7
            public const int logout = 2131427799;
            
            // aapt resource value: 0x7f0b01d8
            public const int male = 2131427800;
            
            // aapt resource value: 0x7f0b01d9
            public const int mapView = 2131427801;
            
            // aapt resource value: 0x7f0b01da
            public const int memberlist = 2131427802;
            
            // aapt resource value: 0x7f0b01db
            public const int memberpanel = 2131427803;
            
            // aapt resource value: 0x7f0b01dc
            public const int menu_action = 2131427804;
            
            // aapt resource value: 0x7f0b01dd
            public const int messageTextView = 2131427805;
            
            // aapt resource value: 0x7f0b01de
            public const int message_count = 2131427806;
            
            // aapt resource value: 0x7f0b01df
            public const int mobile = 2131427807;
            
            // aapt resource value: 0x7f0b01e0
            public const int mobileTextView = 2131427808;
            
            // aapt resource value: 0x7f0b01e1
            public const int name = 2131427809;
            
            // aapt resource value: 0x7f0b01e2
            public const int nameImageView = 2131427810;
            
            // aapt resource value: 0x7f0b01e3
            public const int nameText = 2131427811;
            
            // aapt resource value: 0x7f0b01e4
            public const int nameimage = 2131427812;
            
            // aapt resource value: 0x7f0b01e5
            public const int newContactView = 2131427813;
            
            // aapt resource value: 0x7f0b01e6
            public const int nickname = 2131427814;
            
            // aapt resource value: 0x7f0b01e7
            public const int nicknameTxt = 2131427815;
            
            // aapt resource value: 0x7f0b01e8
            public const int ownerTxt = 2131427816;
            
            // aapt resource value: 0x7f0b01e9
            public const int owner_imageview = 2131427817;
            
            // aapt resource value: 0x7f0b01ea
            public const int panel1 = 2131427818;
            
            // aapt resource value: 0x7f0b01eb
            public const int panel2 = 2131427819;
            
            // aapt resource value: 0x7f0b01ec
            public const int panelGridView = 2131427820;
            
            // aapt resource value: 0x7f0b01ed
            public const int partyNameTxt = 2131427821;
            
            // aapt resource value: 0x7f0b01ee
            public const int party_description = 2131427822;
            
            // aapt resource value: 0x7f0b01ef
            public const int party_item_desc = 2131427823;
            
            // aapt resource value: 0x7f0b01f0
            public const int party_item_infopanel = 2131427824;
            
            // aapt resource value: 0x7f0b01f1
            public const int party_item_location = 2131427825;
            
            // aapt resource value: 0x7f0b01f2
            public const int party_item_location_image = 2131427826;
            
            // aapt resource value: 0x7f0b01f3
            public const int party_item_locationpanel = 2131427827;
            
            // aapt resource value: 0x7f0b01f4
            public const int party_item_member = 2131427828;
            
            // aapt resource value: 0x7f0b01f5
            public const int party_item_member_image = 2131427829;
            
            // aapt resource value: 0x7f0b01f6
            public const int party_item_memberpanel = 2131427830;
            
            // aapt resource value: 0x7f0b01f7
            public const int party_item_message_count = 2131427831;
            
            // aapt resource value: 0x7f0b01f8
            public const int party_item_name = 2131427832;
            
            // aapt resource value: 0x7f0b01f9
            public const int party_item_owner = 2131427833;
            
            // aapt resource value: 0x7f0b01fa
            public const int party_item_owner_image = 2131427834;
            
            // aapt resource value: 0x7f0b01fb
            public const int party_item_statusimg = 2131427835;
            
            // aapt resource value: 0x7f0b01fc
            public const int party_item_time = 2131427836;
            
            // aapt resource value: 0x7f0b01fd
            public const int party_item_time_image = 2131427837;
            
            // aapt resource value: 0x7f0b01fe
            public const int party_item_timepanel = 2131427838;
            
            // aapt resource value: 0x7f0b01ff
            public const int party_location = 2131427839;
            
            // aapt resource value: 0x7f0b0200
            public const int party_member_image = 2131427840;
            
            // aapt resource value: 0x7f0b0201
            public const int party_members_count = 2131427841;
            
            // aapt resource value: 0x7f0b0202
            public const int party_name = 2131427842;
            
            // aapt resource value: 0x7f0b0203
            public const int party_time = 2131427843;
            
            // aapt resource value: 0x7f0b0204
            public const int partyaccept = 2131427844;
            
            // aapt resource value: 0x7f0b0205
            public const int partylocation_linear = 2131427845;
            
            // aapt resource value: 0x7f0b0206
            public const int partyname_linear = 2131427846;
            
            // aapt resource value: 0x7f0b0207
            public const int partyreject = 2131427847;
            
            // aapt resource value: 0x7f0b0208
            public const int partytalk = 2131427848;
            
            // aapt resource value: 0x7f0b0209
            public const int partytime_linear = 2131427849;
            
            // aapt resource value: 0x7f0b020a
            public const int passwordEditText = 2131427850;
            
            // aapt resource value: 0x7f0b020b
            public const int passwordPanel = 2131427851;
            
            // aapt resource value: 0x7f0b020c
            public const int passwordTextView = 2131427852;
            
            // aapt resource value: 0x7f0b020d
            public const int photochange = 2131427853;
            
            // aapt resource value: 0x7f0b020e
            public const int profileLoadingPanel = 2131427854;
            
            // aapt resource value: 0x7f0b020f
            public const int profile_image = 2131427855;
            
            // aapt resource value: 0x7f0b0210
            public const int profilelistview = 2131427856;
            
            // aapt resource value: 0x7f0b0211
            public const int quitpanel = 2131427857;
            
            // aapt resource value: 0x7f0b0212
            public const int react_genderFemale = 2131427858;
            
            // aapt resource value: 0x7f0b0213
            public const int react_genderMale = 2131427859;
            
            // aapt resource value: 0x7f0b0214
            public const int refreshlistview = 2131427860;
            
            // aapt resource value: 0x7f0b0215
            public const int registerByEmail = 2131427861;
            
            // aapt resource value: 0x7f0b0216
            public const int registerByMobile = 2131427862;
            
            // aapt resource value: 0x7f0b0217
            public const int reject_btn = 2131427863;
            
            // aapt resource value: 0x7f0b0218
            public const int remarkTextView = 2131427864;
            
            // aapt resource value: 0x7f0b0219
            public const int repeatEditText = 2131427865;
            
            // aapt resource value: 0x7f0b021a
            public const int repeatTextView = 2131427866;
            
            // aapt resource value: 0x7f0b021b
            public const int requestpanel = 2131427867;
            
            // aapt resource value: 0x7f0b021c
            public const int right = 2131427868;
            
            // aapt resource value: 0x7f0b021d
            public const int rightbutton = 2131427869;
            
            // aapt resource value: 0x7f0b021e
            public const int rightimage = 2131427870;
            
            // aapt resource value: 0x7f0b021f
            public const int save_button = 2131427871;
            
            // aapt resource value: 0x7f0b0220
            public const int searchKeyword = 2131427872;
            
            // aapt resource value: 0x7f0b0221
            public const int searchpanel = 2131427873;
            
            // aapt resource value: 0x7f0b0222
            public const int seek1 = 2131427874;
            
            // aapt resource value: 0x7f0b0223
            public const int seek2 = 2131427875;
            
            // aapt resource value: 0x7f0b0224
            public const int sendCodeButton = 2131427876;
            
            // aapt resource value: 0x7f0b0225
            public const int sendinggif = 2131427877;
            
            // aapt resource value: 0x7f0b0226
            public const int sex = 2131427878;
            
            // aapt resource value: 0x7f0b0227
            public const int sexText = 2131427879;
            
            // aapt resource value: 0x7f0b0228
            public const int start_info_panel = 2131427880;
            
            // aapt resource value: 0x7f0b0229
            public const int start_panel = 2131427881;
            
            // aapt resource value: 0x7f0b022a
            public const int status_imageview = 2131427882;
            
            // aapt resource value: 0x7f0b022b
            public const int tagInput = 2131427883;
            
            // aapt resource value: 0x7f0b022c
            public const int tagTextView = 2131427884;
            
            // aapt resource value: 0x7f0b022d
            public const int tagpanel = 2131427885;
            
            // aapt resource value: 0x7f0b022e
            public const int tags = 2131427886;
            
            // aapt resource value: 0x7f0b022f
            public const int talkpanel = 2131427887;
            
            // aapt resource value: 0x7f0b0230
            public const int tbMyLocation = 2131427888;
            
            // aapt resource value: 0x7f0b0231
            public const int tblGvInvites = 2131427889;
            
            // aapt resource value: 0x7f0b0232
            public const int textViewName = 2131427890;
            
            // aapt resource value: 0x7f0b0233
            public const int text_name = 2131427891;
            
            // aapt resource value: 0x7f0b0234
            public const int time = 2131427892;
            
            // aapt resource value: 0x7f0b0235
            public const int timeTxt = 2131427893;
            
            // aapt resource value: 0x7f0b0236
            public const int timeimage = 2131427894;
            
            // aapt resource value: 0x7f0b0237
            public const int timeline = 2131427895;
            
            // aapt resource value: 0x7f0b0238
            public const int timepanel = 2131427896;
            
            // aapt resource value: 0x7f0b0239
            public const int timetext = 2131427897;
            
            // aapt resource value: 0x7f0b023a
            public const int tips = 2131427898;
            
            // aapt resource value: 0x7f0b023b
            public const int titletext = 2131427899;
            
            // aapt resource value: 0x7f0b023c
            public const int tvMyLocationStatus = 2131427900;
            
            // aapt resource value: 0x7f0b023d
            public const int txtFindPassword = 2131427901;
            
            // aapt resource value: 0x7f0b023e
            public const int txtGvName = 2131427902;
            
            // aapt resource value: 0x7f0b023f
            public const int txtPassword = 2131427903;
            
            // aapt resource value: 0x7f0b0240
            public const int txtUserName = 2131427904;
            
            // aapt resource value: 0x7f0b0241
            public const int txt_account = 2131427905;
            
            // aapt resource value: 0x7f0b0242
            public const int txt_birthday = 2131427906;
            
            // aapt resource value: 0x7f0b0243
            public const int txt_mobile = 2131427907;
            
            // aapt resource value: 0x7f0b0244
            public const int txt_nick = 2131427908;
            
            // aapt resource value: 0x7f0b0245
            public const int txt_password = 2131427909;
            
            // aapt resource value: 0x7f0b0246
            public const int type = 2131427910;
            
            // aapt resource value: 0x7f0b0247
            public const int typeLinearLayout = 2131427911;
            
            // aapt resource value: 0x7f0b0248
            public const int typeimage = 2131427912;
            
            // aapt resource value: 0x7f0b0249
            public const int unread = 2131427913;
            
            // aapt resource value: 0x7f0b024a
            public const int userimage = 2131427914;
            
            // aapt resource value: 0x7f0b024b
            public const int verifyMobileButton = 2131427915;
            
            // aapt resource value: 0x7f0b024c
            public const int verify_mobile_panel = 2131427916;
            
            // aapt resource value: 0x7f0b024d
            public const int voice = 2131427917;
            
            // aapt resource value: 0x7f0b024e
            public const int voice_length = 2131427918;
            
            // aapt resource value: 0x7f0b024f
            public const int PartyType1 = 2131427919;
            
            // aapt resource value: 0x7f0b0250
            public const int PartyType2 = 2131427920;
            
            // aapt resource value: 0x7f0b0251
            public const int PartyType3 = 2131427921;
            
            // aapt resource value: 0x7f0b0252
            public const int PartyType4 = 2131427922;
            
            // aapt resource value: 0x7f0b0253
            public const int PartyType5 = 2131427923;
            
            // aapt resource value: 0x7f0b0254
            public const int PartyType6 = 2131427924;
            
            // aapt resource value: 0x7f0b0255
            public const int PartyType7 = 2131427925;
            
            // aapt resource value: 0x7f0b0256
            public const int PartyType8 = 2131427926;
            
            // aapt resource value: 0x7f0b0257
            public const int PartyType9 = 2131427927;
            
            // aapt resource value: 0x7f0b0258
            public const int addqq = 2131427928;
            
            // aapt resource value: 0x7f0b0259
            public const int addweixin = 2131427929;
            
            // aapt resource value: 0x7f0b025a
            public const int addyixin = 2131427930;
            
            // aapt resource value: 0x7f0b025b
            public const int addemail = 2131427931;
            
            static Id() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f080000
            public const int default_circle_indicator_orientation = 2131230720;
            
            // aapt resource value: 0x7f080001
            public const int default_title_indicator_footer_indicator_style = 2131230721;
            
            static Integer() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int AddContactListItem = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int AddFriendScreen = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int BindMobileScreen = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int ChangeNickScreen = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int ChangePasswordScreen = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int chat_info = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int chat_item_left = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int chat_item_right = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int ContactListItem = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int custom_info_window = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int Discovery = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int expression_gridview = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int FindPasswordScreen = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int FriendListHeader = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int FriendListItem = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int FriendProfileScreen = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int FriendRequestHeader = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int FriendRequestListItem = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int FriendRequestScreen = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int FriendScreen = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int FriendTagAddNew = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int FriendTagListItem = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int FriendTagScreen = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int Header = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int Intro1Screen = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int Intro2Screen = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int Intro3Screen = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int IntroScreen = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int InviteFriendListItem = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int InviteFriendScreen = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int InviteScreen = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int LocationPlanListItem = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int LocationPlanNewItem = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int LocationPlanScreen = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int LocationSearchBar = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int LocationSearchListItem = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int LocationSearchScreen = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int LoginScreen = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int Main = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int MapBar = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int MemberLocationImageView = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int MemberLocationListItem = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int MemberLocationMyItem = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int MemberLocationScreen = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int month = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int MoreData = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int NewFriendScreen = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int PartyDetailScreen = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int PartyEditScreen = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int PartyInviteGridItem = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int PartyInviteGridScreen = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int PartyInviteIcon = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int PartyInviteTableScreen = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int PartyListItem = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int PartyLocationEditScreen = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int PartyLocationNameEditScreen = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int PartyLocationScreen = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int PartyMemberGridItem = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int PartyMemberIcon = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int PartyMemberListItem = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int PartyMemberLocationItem = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int PartyMemberScreen = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int PartyNameEditScreen = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int PartyPeopleCountIcon = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int PartyScreen = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int PartyTalkScreen = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int PartyTimeEditScreen = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int PartyTimeListItem = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int PartyTimeScreen = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int PersonalScreen = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int ProfileListItem = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int RefreshScreen = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int RegisterByEmailScreen = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int RegisterByMobileScreen = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int RegisteredContactListItem = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int RegisterInfoScreen = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int RegisterScreenOld = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int route_inputs = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int row_expression = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int row_received_location = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int row_received_message = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int row_received_voice = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int row_sent_location = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int row_sent_message = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int row_sent_voice = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int SearchPeopleScreen = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int SplashScreen = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int tab_spec1 = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int tab_spec2 = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int tab_spec3 = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int tab_spec4 = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int Title = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int week = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int FriendRequestItem = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public const int FriendTag = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public const int InviteFriend = 2130903135;
            
            // aapt resource value: 0x7f030060
            public const int ListParty = 2130903136;
            
            // aapt resource value: 0x7f030061
            public const int LocationPlanLayout = 2130903137;
            
            // aapt resource value: 0x7f030062
            public const int Login = 2130903138;
            
            // aapt resource value: 0x7f030063
            public const int NewLocationPlanLayout = 2130903139;
            
            // aapt resource value: 0x7f030064
            public const int PartyInviteGridLayout = 2130903140;
            
            // aapt resource value: 0x7f030065
            public const int PartyLocationEditWindow = 2130903141;
            
            // aapt resource value: 0x7f030066
            public const int PartyLocationMap = 2130903142;
            
            // aapt resource value: 0x7f030067
            public const int PartyLocationMapEdit = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int PartyLocationNameEdit = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int PartyMessageTipsItem = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int PartyTimeEdit = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public const int Personal = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public const int ProfileListView = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public const int ReceiverLocationItem = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public const int ReceiverMessageItem = 2130903150;
            
            // aapt resource value: 0x7f03006f
            public const int ReceiverVoiceItem = 2130903151;
            
            // aapt resource value: 0x7f030070
            public const int RefreshListView = 2130903152;
            
            // aapt resource value: 0x7f030071
            public const int RefreshListView_Head = 2130903153;
            
            // aapt resource value: 0x7f030072
            public const int RegisterByEmailTab = 2130903154;
            
            // aapt resource value: 0x7f030073
            public const int RegisterInfoTab = 2130903155;
            
            // aapt resource value: 0x7f030074
            public const int RegisteredContactItem = 2130903156;
            
            // aapt resource value: 0x7f030075
            public const int SearchPeople = 2130903157;
            
            // aapt resource value: 0x7f030076
            public const int SenderLocationItem = 2130903158;
            
            // aapt resource value: 0x7f030077
            public const int SenderMessageItem = 2130903159;
            
            // aapt resource value: 0x7f030078
            public const int SenderVoiceItem = 2130903160;
            
            // aapt resource value: 0x7f030079
            public const int TagInput = 2130903161;
            
            // aapt resource value: 0x7f03007a
            public const int TitleBar = 2130903162;
            
            // aapt resource value: 0x7f03007b
            public const int Title_Bar_Party_Location = 2130903163;
            
            // aapt resource value: 0x7f03007c
            public const int Title_Bar_Sel_Location = 2130903164;
            
            // aapt resource value: 0x7f03007d
            public const int add_contact_activity_item = 2130903165;
            
            // aapt resource value: 0x7f03007e
            public const int add_friend_activity = 2130903166;
            
            // aapt resource value: 0x7f03007f
            public const int contact_item = 2130903167;
            
            // aapt resource value: 0x7f030080
            public const int custom_party_current_title = 2130903168;
            
            // aapt resource value: 0x7f030081
            public const int custom_party_talk_title = 2130903169;
            
            // aapt resource value: 0x7f030082
            public const int custom_title = 2130903170;
            
            // aapt resource value: 0x7f030083
            public const int details_friend = 2130903171;
            
            // aapt resource value: 0x7f030084
            public const int edit_mobile = 2130903172;
            
            // aapt resource value: 0x7f030085
            public const int friend = 2130903173;
            
            // aapt resource value: 0x7f030086
            public const int friend_item_2 = 2130903174;
            
            // aapt resource value: 0x7f030087
            public const int friend_list_divider = 2130903175;
            
            // aapt resource value: 0x7f030088
            public const int friend_requests = 2130903176;
            
            // aapt resource value: 0x7f030089
            public const int friendtag_item = 2130903177;
            
            // aapt resource value: 0x7f03008a
            public const int friendtaglistitem = 2130903178;
            
            // aapt resource value: 0x7f03008b
            public const int item_simple_location = 2130903179;
            
            // aapt resource value: 0x7f03008c
            public const int load_more_progress = 2130903180;
            
            // aapt resource value: 0x7f03008d
            public const int location_member_item_self = 2130903181;
            
            // aapt resource value: 0x7f03008e
            public const int navigation_titlebar = 2130903182;
            
            // aapt resource value: 0x7f03008f
            public const int padded_title_cu = 2130903183;
            
            // aapt resource value: 0x7f030090
            public const int party_current = 2130903184;
            
            // aapt resource value: 0x7f030091
            public const int party_detail = 2130903185;
            
            // aapt resource value: 0x7f030092
            public const int party_edit = 2130903186;
            
            // aapt resource value: 0x7f030093
            public const int party_invite_grid_title = 2130903187;
            
            // aapt resource value: 0x7f030094
            public const int party_joined_member = 2130903188;
            
            // aapt resource value: 0x7f030095
            public const int party_listitem = 2130903189;
            
            // aapt resource value: 0x7f030096
            public const int party_member_countview = 2130903190;
            
            // aapt resource value: 0x7f030097
            public const int party_member_countview2 = 2130903191;
            
            // aapt resource value: 0x7f030098
            public const int party_talk = 2130903192;
            
            // aapt resource value: 0x7f030099
            public const int partygrid_item = 2130903193;
            
            // aapt resource value: 0x7f03009a
            public const int partymember_item = 2130903194;
            
            // aapt resource value: 0x7f03009b
            public const int partymemberitemview = 2130903195;
            
            // aapt resource value: 0x7f03009c
            public const int popup_member_locations = 2130903196;
            
            // aapt resource value: 0x7f03009d
            public const int profile_item = 2130903197;
            
            // aapt resource value: 0x7f03009e
            public const int register_by_mobile = 2130903198;
            
            // aapt resource value: 0x7f03009f
            public const int title = 2130903199;
            
            // aapt resource value: 0x7f0300a0
            public const int title_party = 2130903200;
            
            // aapt resource value: 0x7f0300a1
            public const int window_title = 2130903201;
            
            // aapt resource value: 0x7f0300a2
            public const int LocationDetailView = 2130903202;
            
            // aapt resource value: 0x7f0300a3
            public const int PartyTypeScreen = 2130903203;
            
            // aapt resource value: 0x7f0300a4
            public const int RegisterCompleteScreen = 2130903204;
            
            static Layout() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f050033
            public const int app_downloading = 2131034163;
            
            // aapt resource value: 0x7f050002
            public const int app_name = 2131034114;
            
            // aapt resource value: 0x7f05003b
            public const int attach_location = 2131034171;
            
            // aapt resource value: 0x7f050039
            public const int attach_picture = 2131034169;
            
            // aapt resource value: 0x7f050038
            public const int attach_smile = 2131034168;
            
            // aapt resource value: 0x7f05003a
            public const int attach_take_pic = 2131034170;
            
            // aapt resource value: 0x7f050036
            public const int button_pushtotalk = 2131034166;
            
            // aapt resource value: 0x7f050037
            public const int button_send = 2131034167;
            
            // aapt resource value: 0x7f050003
            public const int day_name_format = 2131034115;
            
            // aapt resource value: 0x7f05001f
            public const int douban = 2131034143;
            
            // aapt resource value: 0x7f050032
            public const int download_faield = 2131034162;
            
            // aapt resource value: 0x7f050029
            public const int dropbox = 2131034153;
            
            // aapt resource value: 0x7f05001a
            public const int email = 2131034138;
            
            // aapt resource value: 0x7f050021
            public const int evernote = 2131034145;
            
            // aapt resource value: 0x7f050016
            public const int facebook = 2131034134;
            
            // aapt resource value: 0x7f050031
            public const int failed_to_start_incentive_page = 2131034161;
            
            // aapt resource value: 0x7f050027
            public const int flickr = 2131034151;
            
            // aapt resource value: 0x7f050024
            public const int foursquare = 2131034148;
            
            // aapt resource value: 0x7f050006
            public const int full_date_format = 2131034118;
            
            // aapt resource value: 0x7f05000b
            public const int google_plus_client_inavailable = 2131034123;
            
            // aapt resource value: 0x7f050023
            public const int googleplus = 2131034147;
            
            // aapt resource value: 0x7f050001
            public const int hello = 2131034113;
            
            // aapt resource value: 0x7f050030
            public const int incentive_title = 2131034160;
            
            // aapt resource value: 0x7f05002b
            public const int instagram = 2131034155;
            
            // aapt resource value: 0x7f05000e
            public const int instagram_client_inavailable = 2131034126;
            
            // aapt resource value: 0x7f050004
            public const int invalid_date = 2131034116;
            
            // aapt resource value: 0x7f050019
            public const int kaixin = 2131034137;
            
            // aapt resource value: 0x7f050000
            public const int library_name = 2131034112;
            
            // aapt resource value: 0x7f050022
            public const int linkedin = 2131034146;
            
            // aapt resource value: 0x7f05002e
            public const int mingdao = 2131034158;
            
            // aapt resource value: 0x7f050034
            public const int mingdao_share_content = 2131034164;
            
            // aapt resource value: 0x7f050005
            public const int month_name_format = 2131034117;
            
            // aapt resource value: 0x7f05003c
            public const int move_up_to_cancel = 2131034172;
            
            // aapt resource value: 0x7f05001e
            public const int neteasemicroblog = 2131034142;
            
            // aapt resource value: 0x7f050026
            public const int pinterest = 2131034150;
            
            // aapt resource value: 0x7f05000d
            public const int pinterest_client_inavailable = 2131034125;
            
            // aapt resource value: 0x7f050025
            public const int qq = 2131034149;
            
            // aapt resource value: 0x7f05000c
            public const int qq_client_inavailable = 2131034124;
            
            // aapt resource value: 0x7f050012
            public const int qzone = 2131034130;
            
            // aapt resource value: 0x7f05003e
            public const int recoding_fail = 2131034174;
            
            // aapt resource value: 0x7f05003d
            public const int release_to_cancel = 2131034173;
            
            // aapt resource value: 0x7f050018
            public const int renren = 2131034136;
            
            // aapt resource value: 0x7f050035
            public const int share_to_mingdao = 2131034165;
            
            // aapt resource value: 0x7f05002f
            public const int share_to_qzone = 2131034159;
            
            // aapt resource value: 0x7f05001b
            public const int shortmessage = 2131034139;
            
            // aapt resource value: 0x7f050010
            public const int sinaweibo = 2131034128;
            
            // aapt resource value: 0x7f05001c
            public const int sohumicroblog = 2131034140;
            
            // aapt resource value: 0x7f05001d
            public const int sohusuishenkan = 2131034141;
            
            // aapt resource value: 0x7f050011
            public const int tencentweibo = 2131034129;
            
            // aapt resource value: 0x7f05003f
            public const int text_ack_msg = 2131034175;
            
            // aapt resource value: 0x7f050028
            public const int tumblr = 2131034152;
            
            // aapt resource value: 0x7f050017
            public const int twitter = 2131034135;
            
            // aapt resource value: 0x7f05002a
            public const int vkontakte = 2131034154;
            
            // aapt resource value: 0x7f050008
            public const int website = 2131034120;
            
            // aapt resource value: 0x7f050013
            public const int wechat = 2131034131;
            
            // aapt resource value: 0x7f05000a
            public const int wechat_client_inavailable = 2131034122;
            
            // aapt resource value: 0x7f050015
            public const int wechatfavorite = 2131034133;
            
            // aapt resource value: 0x7f050014
            public const int wechatmoments = 2131034132;
            
            // aapt resource value: 0x7f050007
            public const int weibo_oauth_regiseter = 2131034119;
            
            // aapt resource value: 0x7f050009
            public const int weibo_upload_content = 2131034121;
            
            // aapt resource value: 0x7f05002c
            public const int yixin = 2131034156;
            
            // aapt resource value: 0x7f05000f
            public const int yixin_client_inavailable = 2131034127;
            
            // aapt resource value: 0x7f05002d
            public const int yixinmoments = 2131034157;
            
            // aapt resource value: 0x7f050020
            public const int youdao = 2131034144;
            
            // aapt resource value: 0x7f050040
            public const int detail_not_exits = 2131034176;
            
            // aapt resource value: 0x7f050041
            public const int release_to_send = 2131034177;
            
            static String() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Style {
            
            // aapt resource value: 0x7f0a0011
            public const int AlertDialogCustom = 2131361809;
            
            // aapt resource value: 0x7f0a000b
            public const int B5_Font = 2131361803;
            
            // aapt resource value: 0x7f0a0006
            public const int CalendarCell = 2131361798;
            
            // aapt resource value: 0x7f0a0008
            public const int CalendarCell_CalendarDate = 2131361800;
            
            // aapt resource value: 0x7f0a0007
            public const int CalendarCell_DayHeader = 2131361799;
            
            // aapt resource value: 0x7f0a0005
            public const int CalendarTitle = 2131361797;
            
            // aapt resource value: 0x7f0a000e
            public const int CustomCirclePageIndicator = 2131361806;
            
            // aapt resource value: 0x7f0a000f
            public const int CustomTabPageIndicator = 2131361807;
            
            // aapt resource value: 0x7f0a0010
            public const int CustomTabPageIndicator_Text = 2131361808;
            
            // aapt resource value: 0x7f0a000d
            public const int CustomTitlePageIndicator = 2131361805;
            
            // aapt resource value: 0x7f0a0009
            public const int G1_Font = 2131361801;
            
            // aapt resource value: 0x7f0a000c
            public const int StyledIndicators = 2131361804;
            
            // aapt resource value: 0x7f0a001b
            public const int TextAppearance_TabPageIndicator = 2131361819;
            
            // aapt resource value: 0x7f0a0003
            public const int Theme_Login = 2131361795;
            
            // aapt resource value: 0x7f0a0004
            public const int Theme_NoTitle = 2131361796;
            
            // aapt resource value: 0x7f0a0015
            public const int Theme_PageIndicatorDefaults = 2131361813;
            
            // aapt resource value: 0x7f0a0002
            public const int Theme_Splash = 2131361794;
            
            // aapt resource value: 0x7f0a0016
            public const int Widget = 2131361814;
            
            // aapt resource value: 0x7f0a0017
            public const int Widget_CirclePageIndicator = 2131361815;
            
            // aapt resource value: 0x7f0a0019
            public const int Widget_TabPageIndicator = 2131361817;
            
            // aapt resource value: 0x7f0a001a
            public const int Widget_TabPageIndicator_Text = 2131361818;
            
            // aapt resource value: 0x7f0a0018
            public const int Widget_TitlePageIndicator = 2131361816;
            
            // aapt resource value: 0x7f0a0014
            public const int chat_content_date_style = 2131361812;
            
            // aapt resource value: 0x7f0a0012
            public const int chat_text_date_style = 2131361810;
            
            // aapt resource value: 0x7f0a0013
            public const int chat_text_name_style = 2131361811;
            
            // aapt resource value: 0x7f0a000a
            public const int customProgressBar = 2131361802;
            
            // aapt resource value: 0x7f0a0001
            public const int custom_title = 2131361793;
            
            // aapt resource value: 0x7f0a0000
            public const int custom_window_title_background = 2131361792;
            
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public class Styleable {
            
            // aapt resource value: 0
            public const int CirclePageIndicator_centered = 0;
            
            // aapt resource value: 1
            public const int CirclePageIndicator_fillColor = 1;
            
            // aapt resource value: 3
            public const int CirclePageIndicator_orientation = 3;
            
            // aapt resource value: 2
            public const int CirclePageIndicator_pageColor = 2;
            
            // aapt resource value: 4
            public const int CirclePageIndicator_radius = 4;
            
            // aapt resource value: 5
            public const int CirclePageIndicator_snap = 5;
            
            // aapt resource value: 6
            public const int CirclePageIndicator_strokeColor = 6;
            
            // aapt resource value: 7
            public const int CirclePageIndicator_strokeWidth = 7;
            
            // aapt resource value: "centered", "fillColor", "pageColor", "orientation", "radius", "snap", "strokeColor", "strokeWidth"
            public static int[] CirclePageIndicator;
            
            // aapt resource value: 0
            public const int TitlePageIndicator_clipPadding = 0;
            
            // aapt resource value: 1
            public const int TitlePageIndicator_footerColor = 1;
            
            // aapt resource value: 4
            public const int TitlePageIndicator_footerIndicatorHeight = 4;
            
            // aapt resource value: 3
            public const int TitlePageIndicator_footerIndicatorStyle = 3;
            
            // aapt resource value: 5
            public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
            
            // aapt resource value: 2
            public const int TitlePageIndicator_footerLineHeight = 2;
            
            // aapt resource value: 6
            public const int TitlePageIndicator_footerPadding = 6;
            
            // aapt resource value: 8
            public const int TitlePageIndicator_selectedBold = 8;
            
            // aapt resource value: 7
            public const int TitlePageIndicator_selectedColor = 7;
            
            // aapt resource value: 9
            public const int TitlePageIndicator_textColor = 9;
            
            // aapt resource value: 10
            public const int TitlePageIndicator_textSize = 10;
            
            // aapt resource value: 11
            public const int TitlePageIndicator_titlePadding = 11;
            
            // aapt resource value: 12
            public const int TitlePageIndicator_topPadding = 12;
            
            // aapt resource value: "clipPadding", "footerColor", "footerLineHeight", "footerIndicatorStyle", "footerIndicatorHeight", "footerIndicatorUnderlinePadding", "footerPadding", "selectedColor", "selectedBold", "textColor", "textSize", "titlePadding", "topPadding"
            public static int[] TitlePageIndicator;
            
            // aapt resource value: 0
            public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
            
            // aapt resource value: 2
            public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
            
            // aapt resource value: 3
            public const int ViewPagerIndicator_vpiTabTextStyle = 3;
            
            // aapt resource value: 1
            public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
            
            // aapt resource value: "vpiCirclePageIndicatorStyle", "vpiTitlePageIndicatorStyle", "vpiTabPageIndicatorStyle", "vpiTabTextStyle"
            public static int[] ViewPagerIndicator;
            
            // aapt resource value: 1
            public const int calendar_cell_state_current_month = 1;
            
            // aapt resource value: 6
            public const int calendar_cell_state_highlighted = 6;
            
            // aapt resource value: 3
            public const int calendar_cell_state_range_first = 3;
            
            // aapt resource value: 5
            public const int calendar_cell_state_range_last = 5;
            
            // aapt resource value: 4
            public const int calendar_cell_state_range_middle = 4;
            
            // aapt resource value: 0
            public const int calendar_cell_state_selectable = 0;
            
            // aapt resource value: 2
            public const int calendar_cell_state_today = 2;
            
            // aapt resource value: "state_selectable", "state_current_month", "state_today", "state_range_first", "state_range_middle", "state_range_last", "state_highlighted"
            public static int[] calendar_cell;
            
            static Styleable() {
                CirclePageIndicator = new int[] {
                        2130771979,
                        2130771980,
                        2130771981,
                        2130771982,
                        2130771983,
                        2130771984,
                        2130771985,
                        2130771986};
                TitlePageIndicator = new int[] {
                        2130771987,
                        2130771988,
                        2130771989,
                        2130771990,
                        2130771991,
                        2130771992,
                        2130771993,
                        2130771994,
                        2130771995,
                        2130771996,
                        2130771997,
                        2130771998,
                        2130771999};
                ViewPagerIndicator = new int[] {
                        2130771975,
                        2130771976,
                        2130771977,
                        2130771978};
                calendar_cell = new int[] {
                        2130771968,
                        2130771969,
                        2130771970,
                        2130771971,
                        2130771972,
                        2130771973,
                        2130771974};
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
