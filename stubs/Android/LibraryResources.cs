// Stand-in for the resource id classes of the libraries the app names (BottomNavigationBar, HockeyApp, PCLCrypto,
// XamSvg, Gcm.Client, Xamarin.Forms.Platform.Android); generated from the fields that the app's
// Resource.UpdateIdValues() in src/Droid/Resource.Designer.cs assigns.
#pragma warning disable CS0649
namespace BottomNavigationBar
{
    public partial class Resource
    {
        public class Animation
        {
            public static int abc_fade_in, abc_fade_out, abc_grow_fade_in_from_bottom, abc_popup_enter, abc_popup_exit, abc_shrink_fade_out_from_bottom, abc_slide_in_bottom, abc_slide_in_top;
            public static int abc_slide_out_bottom, abc_slide_out_top, design_bottom_sheet_slide_in, design_bottom_sheet_slide_out, design_snackbar_in, design_snackbar_out;
        }
        public class Attribute
        {
            public static int actionBarDivider, actionBarItemBackground, actionBarPopupTheme, actionBarSize, actionBarSplitStyle, actionBarStyle, actionBarTabBarStyle, actionBarTabStyle;
            public static int actionBarTabTextStyle, actionBarTheme, actionBarWidgetTheme, actionButtonStyle, actionDropDownStyle, actionLayout, actionMenuTextAppearance, actionMenuTextColor;
            public static int actionModeBackground, actionModeCloseButtonStyle, actionModeCloseDrawable, actionModeCopyDrawable, actionModeCutDrawable, actionModeFindDrawable, actionModePasteDrawable, actionModePopupWindowStyle;
            public static int actionModeSelectAllDrawable, actionModeShareDrawable, actionModeSplitBackground, actionModeStyle, actionModeWebSearchDrawable, actionOverflowButtonStyle, actionOverflowMenuStyle, actionProviderClass;
            public static int actionViewClass, activityChooserViewStyle, alertDialogButtonGroupStyle, alertDialogCenterButtons, alertDialogStyle, alertDialogTheme, allowStacking, alpha;
            public static int arrowHeadLength, arrowShaftLength, autoCompleteTextViewStyle, background, backgroundSplit, backgroundStacked, backgroundTint, backgroundTintMode;
            public static int barLength, behavior_autoHide, behavior_hideable, behavior_overlapTop, behavior_peekHeight, behavior_skipCollapsed, borderWidth, borderlessButtonStyle;
            public static int bottomSheetDialogTheme, bottomSheetStyle, buttonBarButtonStyle, buttonBarNegativeButtonStyle, buttonBarNeutralButtonStyle, buttonBarPositiveButtonStyle, buttonBarStyle, buttonGravity;
            public static int buttonPanelSideLayout, buttonStyle, buttonStyleSmall, buttonTint, buttonTintMode, checkboxStyle, checkedTextViewStyle, closeIcon;
            public static int closeItemLayout, collapseContentDescription, collapseIcon, collapsedTitleGravity, collapsedTitleTextAppearance, color, colorAccent, colorBackgroundFloating;
            public static int colorButtonNormal, colorControlActivated, colorControlHighlight, colorControlNormal, colorPrimary, colorPrimaryDark, colorSwitchThumbNormal, commitIcon;
            public static int contentInsetEnd, contentInsetEndWithActions, contentInsetLeft, contentInsetRight, contentInsetStart, contentInsetStartWithNavigation, contentScrim, controlBackground;
            public static int counterEnabled, counterMaxLength, counterOverflowTextAppearance, counterTextAppearance, customNavigationLayout, defaultQueryHint, dialogPreferredPadding, dialogTheme;
            public static int displayOptions, divider, dividerHorizontal, dividerPadding, dividerVertical, drawableSize, drawerArrowStyle, dropDownListViewStyle;
            public static int dropdownListPreferredItemHeight, editTextBackground, editTextColor, editTextStyle, elevation, errorEnabled, errorTextAppearance, expandActivityOverflowButtonDrawable;
            public static int expanded, expandedTitleGravity, expandedTitleMargin, expandedTitleMarginBottom, expandedTitleMarginEnd, expandedTitleMarginStart, expandedTitleMarginTop, expandedTitleTextAppearance;
            public static int fabSize, foregroundInsidePadding, gapBetweenBars, goIcon, headerLayout, height, hideOnContentScroll, hintAnimationEnabled;
            public static int hintEnabled, hintTextAppearance, homeAsUpIndicator, homeLayout, icon, iconifiedByDefault, imageButtonStyle, indeterminateProgressStyle;
            public static int initialActivityCount, insetForeground, isLightTheme, itemBackground, itemIconTint, itemPadding, itemTextAppearance, itemTextColor;
            public static int keylines, layout, layoutManager, layout_anchor, layout_anchorGravity, layout_behavior, layout_collapseMode, layout_collapseParallaxMultiplier;
            public static int layout_dodgeInsetEdges, layout_insetEdge, layout_keyline, layout_scrollFlags, layout_scrollInterpolator, listChoiceBackgroundIndicator, listDividerAlertDialog, listItemLayout;
            public static int listLayout, listMenuViewStyle, listPopupWindowStyle, listPreferredItemHeight, listPreferredItemHeightLarge, listPreferredItemHeightSmall, listPreferredItemPaddingLeft, listPreferredItemPaddingRight;
            public static int logo, logoDescription, maxActionInlineWidth, maxButtonHeight, measureWithLargestChild, menu, multiChoiceItemLayout, navigationContentDescription;
            public static int navigationIcon, navigationMode, overlapAnchor, paddingEnd, paddingStart, panelBackground, panelMenuListTheme, panelMenuListWidth;
            public static int passwordToggleContentDescription, passwordToggleDrawable, passwordToggleEnabled, passwordToggleTint, passwordToggleTintMode, popupMenuStyle, popupTheme, popupWindowStyle;
            public static int preserveIconSpacing, pressedTranslationZ, progressBarPadding, progressBarStyle, queryBackground, queryHint, radioButtonStyle, ratingBarStyle;
            public static int ratingBarStyleIndicator, ratingBarStyleSmall, reverseLayout, rippleColor, scrimAnimationDuration, scrimVisibleHeightTrigger, searchHintIcon, searchIcon;
            public static int searchViewStyle, seekBarStyle, selectableItemBackground, selectableItemBackgroundBorderless, showAsAction, showDividers, showText, singleChoiceItemLayout;
            public static int spanCount, spinBars, spinnerDropDownItemStyle, spinnerStyle, splitTrack, srcCompat, stackFromEnd, state_above_anchor;
            public static int state_collapsed, state_collapsible, statusBarBackground, statusBarScrim, subMenuArrow, submitBackground, subtitle, subtitleTextAppearance;
            public static int subtitleTextColor, subtitleTextStyle, suggestionRowLayout, switchMinWidth, switchPadding, switchStyle, switchTextAppearance, tabBackground;
            public static int tabContentStart, tabGravity, tabIndicatorColor, tabIndicatorHeight, tabMaxWidth, tabMinWidth, tabMode, tabPadding;
            public static int tabPaddingBottom, tabPaddingEnd, tabPaddingStart, tabPaddingTop, tabSelectedTextColor, tabTextAppearance, tabTextColor, textAllCaps;
            public static int textAppearanceLargePopupMenu, textAppearanceListItem, textAppearanceListItemSmall, textAppearancePopupMenuHeader, textAppearanceSearchResultSubtitle, textAppearanceSearchResultTitle, textAppearanceSmallPopupMenu, textColorAlertDialogListItem;
            public static int textColorError, textColorSearchUrl, theme, thickness, thumbTextPadding, thumbTint, thumbTintMode, tickMark;
            public static int tickMarkTint, tickMarkTintMode, title, titleEnabled, titleMargin, titleMarginBottom, titleMarginEnd, titleMarginStart;
            public static int titleMarginTop, titleMargins, titleTextAppearance, titleTextColor, titleTextStyle, toolbarId, toolbarNavigationButtonStyle, toolbarStyle;
            public static int track, trackTint, trackTintMode, useCompatPadding, voiceIcon, windowActionBar, windowActionBarOverlay, windowActionModeOverlay;
            public static int windowFixedHeightMajor, windowFixedHeightMinor, windowFixedWidthMajor, windowFixedWidthMinor, windowMinWidthMajor, windowMinWidthMinor, windowNoTitle;
        }
        public class Boolean
        {
            public static int abc_action_bar_embed_tabs, abc_allow_stacked_button_bar, abc_config_actionMenuItemAllCaps, abc_config_closeDialogWhenTouchOutside, abc_config_showMenuShortcutsWhenKeyboardPresent, bb_bottom_bar_is_tablet_mode;
        }
        public class Color
        {
            public static int abc_background_cache_hint_selector_material_dark, abc_background_cache_hint_selector_material_light, abc_btn_colored_borderless_text_material, abc_color_highlight_material, abc_input_method_navigation_guard, abc_primary_text_disable_only_material_dark, abc_primary_text_disable_only_material_light, abc_primary_text_material_dark;
            public static int abc_primary_text_material_light, abc_search_url_text, abc_search_url_text_normal, abc_search_url_text_pressed, abc_search_url_text_selected, abc_secondary_text_material_dark, abc_secondary_text_material_light, abc_tint_btn_checkable;
            public static int abc_tint_default, abc_tint_edittext, abc_tint_seek_thumb, abc_tint_spinner, abc_tint_switch_track, accent_material_dark, accent_material_light, background_floating_material_dark;
            public static int background_floating_material_light, background_material_dark, background_material_light, bb_darkBackgroundColor, bb_darkInActiveBottomBarItemColor, bb_inActiveBottomBarItemColor, bb_tabletRightBorderDark, bright_foreground_disabled_material_dark;
            public static int bright_foreground_disabled_material_light, bright_foreground_inverse_material_dark, bright_foreground_inverse_material_light, bright_foreground_material_dark, bright_foreground_material_light, button_material_dark, button_material_light, design_error;
            public static int design_fab_shadow_end_color, design_fab_shadow_mid_color, design_fab_shadow_start_color, design_fab_stroke_end_inner_color, design_fab_stroke_end_outer_color, design_fab_stroke_top_inner_color, design_fab_stroke_top_outer_color, design_snackbar_background_color;
            public static int design_tint_password_toggle, dim_foreground_disabled_material_dark, dim_foreground_disabled_material_light, dim_foreground_material_dark, dim_foreground_material_light, foreground_material_dark, foreground_material_light, highlighted_text_material_dark;
            public static int highlighted_text_material_light, material_blue_grey_800, material_blue_grey_900, material_blue_grey_950, material_deep_teal_200, material_deep_teal_500, material_grey_100, material_grey_300;
            public static int material_grey_50, material_grey_600, material_grey_800, material_grey_850, material_grey_900, primary_dark_material_dark, primary_dark_material_light, primary_material_dark;
            public static int primary_material_light, primary_text_default_material_dark, primary_text_default_material_light, primary_text_disabled_material_dark, primary_text_disabled_material_light, ripple_material_dark, ripple_material_light, secondary_text_default_material_dark;
            public static int secondary_text_default_material_light, secondary_text_disabled_material_dark, secondary_text_disabled_material_light, switch_thumb_disabled_material_dark, switch_thumb_disabled_material_light, switch_thumb_material_dark, switch_thumb_material_light, switch_thumb_normal_material_dark;
            public static int switch_thumb_normal_material_light;
        }
        public class Dimension
        {
            public static int abc_action_bar_content_inset_material, abc_action_bar_content_inset_with_nav, abc_action_bar_default_height_material, abc_action_bar_default_padding_end_material, abc_action_bar_default_padding_start_material, abc_action_bar_elevation_material, abc_action_bar_icon_vertical_padding_material, abc_action_bar_overflow_padding_end_material;
            public static int abc_action_bar_overflow_padding_start_material, abc_action_bar_progress_bar_size, abc_action_bar_stacked_max_height, abc_action_bar_stacked_tab_max_width, abc_action_bar_subtitle_bottom_margin_material, abc_action_bar_subtitle_top_margin_material, abc_action_button_min_height_material, abc_action_button_min_width_material;
            public static int abc_action_button_min_width_overflow_material, abc_alert_dialog_button_bar_height, abc_button_inset_horizontal_material, abc_button_inset_vertical_material, abc_button_padding_horizontal_material, abc_button_padding_vertical_material, abc_cascading_menus_min_smallest_width, abc_config_prefDialogWidth;
            public static int abc_control_corner_material, abc_control_inset_material, abc_control_padding_material, abc_dialog_fixed_height_major, abc_dialog_fixed_height_minor, abc_dialog_fixed_width_major, abc_dialog_fixed_width_minor, abc_dialog_min_width_major;
            public static int abc_dialog_min_width_minor, abc_dialog_padding_material, abc_dialog_padding_top_material, abc_disabled_alpha_material_dark, abc_disabled_alpha_material_light, abc_dropdownitem_icon_width, abc_dropdownitem_text_padding_left, abc_dropdownitem_text_padding_right;
            public static int abc_edit_text_inset_bottom_material, abc_edit_text_inset_horizontal_material, abc_edit_text_inset_top_material, abc_floating_window_z, abc_list_item_padding_horizontal_material, abc_panel_menu_list_width, abc_progress_bar_height_material, abc_search_view_preferred_height;
            public static int abc_search_view_preferred_width, abc_seekbar_track_background_height_material, abc_seekbar_track_progress_height_material, abc_select_dialog_padding_start_material, abc_switch_padding, abc_text_size_body_1_material, abc_text_size_body_2_material, abc_text_size_button_material;
            public static int abc_text_size_caption_material, abc_text_size_display_1_material, abc_text_size_display_2_material, abc_text_size_display_3_material, abc_text_size_display_4_material, abc_text_size_headline_material, abc_text_size_large_material, abc_text_size_medium_material;
            public static int abc_text_size_menu_header_material, abc_text_size_menu_material, abc_text_size_small_material, abc_text_size_subhead_material, abc_text_size_subtitle_material_toolbar, abc_text_size_title_material, abc_text_size_title_material_toolbar, activity_horizontal_margin;
            public static int activity_vertical_margin, bb_height, bottom_bar_elevation, design_appbar_elevation, design_bottom_navigation_active_item_max_width, design_bottom_navigation_active_text_size, design_bottom_navigation_height, design_bottom_navigation_item_max_width;
            public static int design_bottom_navigation_margin, design_bottom_navigation_text_size, design_bottom_sheet_modal_elevation, design_bottom_sheet_peek_height_min, design_fab_border_width, design_fab_elevation, design_fab_image_size, design_fab_size_mini;
            public static int design_fab_size_normal, design_fab_translation_z_pressed, design_navigation_elevation, design_navigation_icon_padding, design_navigation_icon_size, design_navigation_max_width, design_navigation_padding_bottom, design_navigation_separator_vertical_padding;
            public static int design_snackbar_action_inline_max_width, design_snackbar_background_corner_radius, design_snackbar_elevation, design_snackbar_extra_spacing_horizontal, design_snackbar_max_width, design_snackbar_min_width, design_snackbar_padding_horizontal, design_snackbar_padding_vertical;
            public static int design_snackbar_padding_vertical_2lines, design_snackbar_text_size, design_tab_max_width, design_tab_scrollable_min_width, design_tab_text_size, design_tab_text_size_2line, disabled_alpha_material_dark, disabled_alpha_material_light;
            public static int highlight_alpha_material_colored, highlight_alpha_material_dark, highlight_alpha_material_light, item_touch_helper_max_drag_scroll_per_frame, item_touch_helper_swipe_escape_max_velocity, item_touch_helper_swipe_escape_velocity, notification_large_icon_height, notification_large_icon_width;
            public static int notification_subtext_size;
        }
        public class Drawable
        {
            public static int abc_ab_share_pack_mtrl_alpha, abc_action_bar_item_background_material, abc_btn_borderless_material, abc_btn_check_material, abc_btn_check_to_on_mtrl_000, abc_btn_check_to_on_mtrl_015, abc_btn_colored_material, abc_btn_default_mtrl_shape;
            public static int abc_btn_radio_material, abc_btn_radio_to_on_mtrl_000, abc_btn_radio_to_on_mtrl_015, abc_btn_switch_to_on_mtrl_00001, abc_btn_switch_to_on_mtrl_00012, abc_cab_background_internal_bg, abc_cab_background_top_material, abc_cab_background_top_mtrl_alpha;
            public static int abc_control_background_material, abc_dialog_material_background, abc_edit_text_material, abc_ic_ab_back_material, abc_ic_arrow_drop_right_black_24dp, abc_ic_clear_material, abc_ic_commit_search_api_mtrl_alpha, abc_ic_go_search_api_material;
            public static int abc_ic_menu_copy_mtrl_am_alpha, abc_ic_menu_cut_mtrl_alpha, abc_ic_menu_overflow_material, abc_ic_menu_paste_mtrl_am_alpha, abc_ic_menu_selectall_mtrl_alpha, abc_ic_menu_share_mtrl_alpha, abc_ic_search_api_material, abc_ic_star_black_16dp;
            public static int abc_ic_star_black_36dp, abc_ic_star_black_48dp, abc_ic_star_half_black_16dp, abc_ic_star_half_black_36dp, abc_ic_star_half_black_48dp, abc_ic_voice_search_api_material, abc_item_background_holo_dark, abc_item_background_holo_light;
            public static int abc_list_divider_mtrl_alpha, abc_list_focused_holo, abc_list_longpressed_holo, abc_list_pressed_holo_dark, abc_list_pressed_holo_light, abc_list_selector_background_transition_holo_dark, abc_list_selector_background_transition_holo_light, abc_list_selector_disabled_holo_dark;
            public static int abc_list_selector_disabled_holo_light, abc_list_selector_holo_dark, abc_list_selector_holo_light, abc_menu_hardkey_panel_mtrl_mult, abc_popup_background_mtrl_mult, abc_ratingbar_indicator_material, abc_ratingbar_material, abc_ratingbar_small_material;
            public static int abc_scrubber_control_off_mtrl_alpha, abc_scrubber_control_to_pressed_mtrl_000, abc_scrubber_control_to_pressed_mtrl_005, abc_scrubber_primary_mtrl_alpha, abc_scrubber_track_mtrl_alpha, abc_seekbar_thumb_material, abc_seekbar_tick_mark_material, abc_seekbar_track_material;
            public static int abc_spinner_mtrl_am_alpha, abc_spinner_textfield_background_material, abc_switch_thumb_material, abc_switch_track_mtrl_alpha, abc_tab_indicator_material, abc_tab_indicator_mtrl_alpha, abc_text_cursor_material, abc_text_select_handle_left_mtrl_dark;
            public static int abc_text_select_handle_left_mtrl_light, abc_text_select_handle_middle_mtrl_dark, abc_text_select_handle_middle_mtrl_light, abc_text_select_handle_right_mtrl_dark, abc_text_select_handle_right_mtrl_light, abc_textfield_activated_mtrl_alpha, abc_textfield_default_mtrl_alpha, abc_textfield_search_activated_mtrl_alpha;
            public static int abc_textfield_search_default_mtrl_alpha, abc_textfield_search_material, abc_vector_test, bb_bottom_bar_top_shadow, design_fab_background, design_ic_visibility, design_snackbar_background, navigation_empty_icon;
            public static int notification_template_icon_bg;
        }
        public class Id
        {
            public static int action0, action_bar, action_bar_activity_content, action_bar_container, action_bar_root, action_bar_spinner, action_bar_subtitle, action_bar_title;
            public static int action_context_bar, action_divider, action_menu_divider, action_menu_presenter, action_mode_bar, action_mode_bar_stub, action_mode_close_button, activity_chooser_view_content;
            public static int add, alertTitle, all, always, auto, bb_bottom_bar_background_overlay, bb_bottom_bar_background_view, bb_bottom_bar_icon;
            public static int bb_bottom_bar_item_container, bb_bottom_bar_outer_container, bb_bottom_bar_shadow, bb_bottom_bar_title, bb_tablet_right_border, bb_user_content_container, beginning, bottom;
            public static int buttonPanel, cancel_action, center, center_horizontal, center_vertical, checkbox, chronometer, clip_horizontal;
            public static int clip_vertical, collapseActionView, contentPanel, custom, customPanel, decor_content_parent, default_activity_button, design_bottom_sheet;
            public static int design_menu_item_action_area, design_menu_item_action_area_stub, design_menu_item_text, design_navigation_view, disableHome, edit_query, end, end_padder;
            public static int enterAlways, enterAlwaysCollapsed, exitUntilCollapsed, expand_activities_button, expanded_menu, fill, fill_horizontal, fill_vertical;
            public static int @fixed, home, homeAsUp, icon, ifRoom, image, info, item_touch_helper_previous_elevation;
            public static int left, line1, line3, listMode, list_item, media_actions, middle, mini;
            public static int multiply, navigation_header_container, never, none, normal, parallax, parentPanel, pin;
            public static int progress_circular, progress_horizontal, radio, right, screen, scroll, scrollIndicatorDown, scrollIndicatorUp;
            public static int scrollView, scrollable, search_badge, search_bar, search_button, search_close_btn, search_edit_frame, search_go_btn;
            public static int search_mag_icon, search_plate, search_src_text, search_voice_btn, select_dialog_listview, shortcut, showCustom, showHome;
            public static int showTitle, snackbar_action, snackbar_text, snap, spacer, split_action_bar, src_atop, src_in;
            public static int src_over, start, status_bar_latest_event_content, submenuarrow, submit_area, tabMode, text, text2;
            public static int textSpacerNoButtons, text_input_password_toggle, time, title, title_template, top, topPanel, touch_outside;
            public static int up, useLogo, view_offset_helper, withText, wrap_content;
        }
        public class Integer
        {
            public static int abc_config_activityDefaultDur, abc_config_activityShortDur, app_bar_elevation_anim_duration, bottom_sheet_slide_duration, cancel_button_image_alpha, design_snackbar_text_max_lines, status_bar_notification_info_maxnum;
        }
        public class Layout
        {
            public static int abc_action_bar_title_item, abc_action_bar_up_container, abc_action_bar_view_list_nav_layout, abc_action_menu_item_layout, abc_action_menu_layout, abc_action_mode_bar, abc_action_mode_close_item_material, abc_activity_chooser_view;
            public static int abc_activity_chooser_view_list_item, abc_alert_dialog_button_bar_material, abc_alert_dialog_material, abc_dialog_title_material, abc_expanded_menu_layout, abc_list_menu_item_checkbox, abc_list_menu_item_icon, abc_list_menu_item_layout;
            public static int abc_list_menu_item_radio, abc_popup_menu_header_item_layout, abc_popup_menu_item_layout, abc_screen_content_include, abc_screen_simple, abc_screen_simple_overlay_action_mode, abc_screen_toolbar, abc_search_dropdown_item_icons_2line;
            public static int abc_search_view, abc_select_dialog_material, bb_bottom_bar_item_container, bb_bottom_bar_item_container_tablet, bb_bottom_bar_item_fixed, bb_bottom_bar_item_fixed_tablet, bb_bottom_bar_item_shifting, design_bottom_sheet_dialog;
            public static int design_layout_snackbar, design_layout_snackbar_include, design_layout_tab_icon, design_layout_tab_text, design_menu_item_action_area, design_navigation_item, design_navigation_item_header, design_navigation_item_separator;
            public static int design_navigation_item_subheader, design_navigation_menu, design_navigation_menu_item, design_text_input_password_icon, notification_media_action, notification_media_cancel_action, notification_template_big_media, notification_template_big_media_narrow;
            public static int notification_template_media, notification_template_part_chronometer, notification_template_part_time, select_dialog_item_material, select_dialog_multichoice_material, select_dialog_singlechoice_material, support_simple_spinner_dropdown_item;
        }
        public class String
        {
            public static int abc_action_bar_home_description, abc_action_bar_home_description_format, abc_action_bar_home_subtitle_description_format, abc_action_bar_up_description, abc_action_menu_overflow_description, abc_action_mode_done, abc_activity_chooser_view_see_all, abc_activitychooserview_choose_application;
            public static int abc_capital_off, abc_capital_on, abc_font_family_body_1_material, abc_font_family_body_2_material, abc_font_family_button_material, abc_font_family_caption_material, abc_font_family_display_1_material, abc_font_family_display_2_material;
            public static int abc_font_family_display_3_material, abc_font_family_display_4_material, abc_font_family_headline_material, abc_font_family_menu_material, abc_font_family_subhead_material, abc_font_family_title_material, abc_search_hint, abc_searchview_description_clear;
            public static int abc_searchview_description_query, abc_searchview_description_search, abc_searchview_description_submit, abc_searchview_description_voice, abc_shareactionprovider_share_with, abc_shareactionprovider_share_with_application, abc_toolbar_collapse_description, app_name;
            public static int appbar_scrolling_view_behavior, bottom_sheet_behavior, character_counter_pattern, search_menu_title, status_bar_notification_info_overflow;
        }
        public class Style
        {
            public static int AlertDialog_AppCompat, AlertDialog_AppCompat_Light, Animation_AppCompat_Dialog, Animation_AppCompat_DropDownUp, Animation_Design_BottomSheetDialog, BB_BottomBarBadge_Text, BB_BottomBarItem, BB_BottomBarItem_Fixed;
            public static int BB_BottomBarItem_Fixed_TitleAppearance, BB_BottomBarItem_Shifting, BB_BottomBarItem_Shifting_TitleAppearance, BB_BottomBarItem_Tablet, BB_BottomBarItem_TitleStyle, Base_AlertDialog_AppCompat, Base_AlertDialog_AppCompat_Light, Base_Animation_AppCompat_Dialog;
            public static int Base_Animation_AppCompat_DropDownUp, Base_DialogWindowTitle_AppCompat, Base_DialogWindowTitleBackground_AppCompat, Base_TextAppearance_AppCompat, Base_TextAppearance_AppCompat_Body1, Base_TextAppearance_AppCompat_Body2, Base_TextAppearance_AppCompat_Button, Base_TextAppearance_AppCompat_Caption;
            public static int Base_TextAppearance_AppCompat_Display1, Base_TextAppearance_AppCompat_Display2, Base_TextAppearance_AppCompat_Display3, Base_TextAppearance_AppCompat_Display4, Base_TextAppearance_AppCompat_Headline, Base_TextAppearance_AppCompat_Inverse, Base_TextAppearance_AppCompat_Large, Base_TextAppearance_AppCompat_Large_Inverse;
            public static int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large, Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small, Base_TextAppearance_AppCompat_Medium, Base_TextAppearance_AppCompat_Medium_Inverse, Base_TextAppearance_AppCompat_Menu, Base_TextAppearance_AppCompat_SearchResult, Base_TextAppearance_AppCompat_SearchResult_Subtitle, Base_TextAppearance_AppCompat_SearchResult_Title;
            public static int Base_TextAppearance_AppCompat_Small, Base_TextAppearance_AppCompat_Small_Inverse, Base_TextAppearance_AppCompat_Subhead, Base_TextAppearance_AppCompat_Subhead_Inverse, Base_TextAppearance_AppCompat_Title, Base_TextAppearance_AppCompat_Title_Inverse, Base_TextAppearance_AppCompat_Widget_ActionBar_Menu, Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse, Base_TextAppearance_AppCompat_Widget_ActionBar_Title, Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse, Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle, Base_TextAppearance_AppCompat_Widget_ActionMode_Title, Base_TextAppearance_AppCompat_Widget_Button, Base_TextAppearance_AppCompat_Widget_Button_Inverse, Base_TextAppearance_AppCompat_Widget_DropDownItem;
            public static int Base_TextAppearance_AppCompat_Widget_PopupMenu_Header, Base_TextAppearance_AppCompat_Widget_PopupMenu_Large, Base_TextAppearance_AppCompat_Widget_PopupMenu_Small, Base_TextAppearance_AppCompat_Widget_Switch, Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem, Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item, Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle, Base_TextAppearance_Widget_AppCompat_Toolbar_Title;
            public static int Base_Theme_AppCompat, Base_Theme_AppCompat_CompactMenu, Base_Theme_AppCompat_Dialog, Base_Theme_AppCompat_Dialog_Alert, Base_Theme_AppCompat_Dialog_FixedSize, Base_Theme_AppCompat_Dialog_MinWidth, Base_Theme_AppCompat_DialogWhenLarge, Base_Theme_AppCompat_Light;
            public static int Base_Theme_AppCompat_Light_DarkActionBar, Base_Theme_AppCompat_Light_Dialog, Base_Theme_AppCompat_Light_Dialog_Alert, Base_Theme_AppCompat_Light_Dialog_FixedSize, Base_Theme_AppCompat_Light_Dialog_MinWidth, Base_Theme_AppCompat_Light_DialogWhenLarge, Base_ThemeOverlay_AppCompat, Base_ThemeOverlay_AppCompat_ActionBar;
            public static int Base_ThemeOverlay_AppCompat_Dark, Base_ThemeOverlay_AppCompat_Dark_ActionBar, Base_ThemeOverlay_AppCompat_Dialog, Base_ThemeOverlay_AppCompat_Dialog_Alert, Base_ThemeOverlay_AppCompat_Light, Base_V11_Theme_AppCompat_Dialog, Base_V11_Theme_AppCompat_Light_Dialog, Base_V11_ThemeOverlay_AppCompat_Dialog;
            public static int Base_V12_Widget_AppCompat_AutoCompleteTextView, Base_V12_Widget_AppCompat_EditText, Base_V21_Theme_AppCompat, Base_V21_Theme_AppCompat_Dialog, Base_V21_Theme_AppCompat_Light, Base_V21_Theme_AppCompat_Light_Dialog, Base_V21_ThemeOverlay_AppCompat_Dialog, Base_V22_Theme_AppCompat;
            public static int Base_V22_Theme_AppCompat_Light, Base_V23_Theme_AppCompat, Base_V23_Theme_AppCompat_Light, Base_V7_Theme_AppCompat, Base_V7_Theme_AppCompat_Dialog, Base_V7_Theme_AppCompat_Light, Base_V7_Theme_AppCompat_Light_Dialog, Base_V7_ThemeOverlay_AppCompat_Dialog;
            public static int Base_V7_Widget_AppCompat_AutoCompleteTextView, Base_V7_Widget_AppCompat_EditText, Base_Widget_AppCompat_ActionBar, Base_Widget_AppCompat_ActionBar_Solid, Base_Widget_AppCompat_ActionBar_TabBar, Base_Widget_AppCompat_ActionBar_TabText, Base_Widget_AppCompat_ActionBar_TabView, Base_Widget_AppCompat_ActionButton;
            public static int Base_Widget_AppCompat_ActionButton_CloseMode, Base_Widget_AppCompat_ActionButton_Overflow, Base_Widget_AppCompat_ActionMode, Base_Widget_AppCompat_ActivityChooserView, Base_Widget_AppCompat_AutoCompleteTextView, Base_Widget_AppCompat_Button, Base_Widget_AppCompat_Button_Borderless, Base_Widget_AppCompat_Button_Borderless_Colored;
            public static int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog, Base_Widget_AppCompat_Button_Colored, Base_Widget_AppCompat_Button_Small, Base_Widget_AppCompat_ButtonBar, Base_Widget_AppCompat_ButtonBar_AlertDialog, Base_Widget_AppCompat_CompoundButton_CheckBox, Base_Widget_AppCompat_CompoundButton_RadioButton, Base_Widget_AppCompat_CompoundButton_Switch;
            public static int Base_Widget_AppCompat_DrawerArrowToggle, Base_Widget_AppCompat_DrawerArrowToggle_Common, Base_Widget_AppCompat_DropDownItem_Spinner, Base_Widget_AppCompat_EditText, Base_Widget_AppCompat_ImageButton, Base_Widget_AppCompat_Light_ActionBar, Base_Widget_AppCompat_Light_ActionBar_Solid, Base_Widget_AppCompat_Light_ActionBar_TabBar;
            public static int Base_Widget_AppCompat_Light_ActionBar_TabText, Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse, Base_Widget_AppCompat_Light_ActionBar_TabView, Base_Widget_AppCompat_Light_PopupMenu, Base_Widget_AppCompat_Light_PopupMenu_Overflow, Base_Widget_AppCompat_ListMenuView, Base_Widget_AppCompat_ListPopupWindow, Base_Widget_AppCompat_ListView;
            public static int Base_Widget_AppCompat_ListView_DropDown, Base_Widget_AppCompat_ListView_Menu, Base_Widget_AppCompat_PopupMenu, Base_Widget_AppCompat_PopupMenu_Overflow, Base_Widget_AppCompat_PopupWindow, Base_Widget_AppCompat_ProgressBar, Base_Widget_AppCompat_ProgressBar_Horizontal, Base_Widget_AppCompat_RatingBar;
            public static int Base_Widget_AppCompat_RatingBar_Indicator, Base_Widget_AppCompat_RatingBar_Small, Base_Widget_AppCompat_SearchView, Base_Widget_AppCompat_SearchView_ActionBar, Base_Widget_AppCompat_SeekBar, Base_Widget_AppCompat_SeekBar_Discrete, Base_Widget_AppCompat_Spinner, Base_Widget_AppCompat_Spinner_Underlined;
            public static int Base_Widget_AppCompat_TextView_SpinnerItem, Base_Widget_AppCompat_Toolbar, Base_Widget_AppCompat_Toolbar_Button_Navigation, Base_Widget_Design_AppBarLayout, Base_Widget_Design_TabLayout, Platform_AppCompat, Platform_AppCompat_Light, Platform_ThemeOverlay_AppCompat;
            public static int Platform_ThemeOverlay_AppCompat_Dark, Platform_ThemeOverlay_AppCompat_Light, Platform_V11_AppCompat, Platform_V11_AppCompat_Light, Platform_V14_AppCompat, Platform_V14_AppCompat_Light, Platform_Widget_AppCompat_Spinner, RtlOverlay_DialogWindowTitle_AppCompat;
            public static int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem, RtlOverlay_Widget_AppCompat_DialogTitle_Icon, RtlOverlay_Widget_AppCompat_PopupMenuItem, RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup, RtlOverlay_Widget_AppCompat_PopupMenuItem_Text, RtlOverlay_Widget_AppCompat_Search_DropDown, RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1, RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown_Query, RtlOverlay_Widget_AppCompat_Search_DropDown_Text, RtlOverlay_Widget_AppCompat_SearchView_MagIcon, RtlUnderlay_Widget_AppCompat_ActionButton, RtlUnderlay_Widget_AppCompat_ActionButton_Overflow, TextAppearance_AppCompat, TextAppearance_AppCompat_Body1, TextAppearance_AppCompat_Body2;
            public static int TextAppearance_AppCompat_Button, TextAppearance_AppCompat_Caption, TextAppearance_AppCompat_Display1, TextAppearance_AppCompat_Display2, TextAppearance_AppCompat_Display3, TextAppearance_AppCompat_Display4, TextAppearance_AppCompat_Headline, TextAppearance_AppCompat_Inverse;
            public static int TextAppearance_AppCompat_Large, TextAppearance_AppCompat_Large_Inverse, TextAppearance_AppCompat_Light_SearchResult_Subtitle, TextAppearance_AppCompat_Light_SearchResult_Title, TextAppearance_AppCompat_Light_Widget_PopupMenu_Large, TextAppearance_AppCompat_Light_Widget_PopupMenu_Small, TextAppearance_AppCompat_Medium, TextAppearance_AppCompat_Medium_Inverse;
            public static int TextAppearance_AppCompat_Menu, TextAppearance_AppCompat_SearchResult_Subtitle, TextAppearance_AppCompat_SearchResult_Title, TextAppearance_AppCompat_Small, TextAppearance_AppCompat_Small_Inverse, TextAppearance_AppCompat_Subhead, TextAppearance_AppCompat_Subhead_Inverse, TextAppearance_AppCompat_Title;
            public static int TextAppearance_AppCompat_Title_Inverse, TextAppearance_AppCompat_Widget_ActionBar_Menu, TextAppearance_AppCompat_Widget_ActionBar_Subtitle, TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse, TextAppearance_AppCompat_Widget_ActionBar_Title, TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse, TextAppearance_AppCompat_Widget_ActionMode_Subtitle, TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse;
            public static int TextAppearance_AppCompat_Widget_ActionMode_Title, TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse, TextAppearance_AppCompat_Widget_Button, TextAppearance_AppCompat_Widget_Button_Inverse, TextAppearance_AppCompat_Widget_DropDownItem, TextAppearance_AppCompat_Widget_PopupMenu_Header, TextAppearance_AppCompat_Widget_PopupMenu_Large, TextAppearance_AppCompat_Widget_PopupMenu_Small;
            public static int TextAppearance_AppCompat_Widget_Switch, TextAppearance_AppCompat_Widget_TextView_SpinnerItem, TextAppearance_Design_CollapsingToolbar_Expanded, TextAppearance_Design_Counter, TextAppearance_Design_Counter_Overflow, TextAppearance_Design_Error, TextAppearance_Design_Hint, TextAppearance_Design_Snackbar_Message;
            public static int TextAppearance_Design_Tab, TextAppearance_Widget_AppCompat_ExpandedMenu_Item, TextAppearance_Widget_AppCompat_Toolbar_Subtitle, TextAppearance_Widget_AppCompat_Toolbar_Title, Theme_AppCompat, Theme_AppCompat_CompactMenu, Theme_AppCompat_DayNight, Theme_AppCompat_DayNight_DarkActionBar;
            public static int Theme_AppCompat_DayNight_Dialog, Theme_AppCompat_DayNight_Dialog_Alert, Theme_AppCompat_DayNight_Dialog_MinWidth, Theme_AppCompat_DayNight_DialogWhenLarge, Theme_AppCompat_DayNight_NoActionBar, Theme_AppCompat_Dialog, Theme_AppCompat_Dialog_Alert, Theme_AppCompat_Dialog_MinWidth;
            public static int Theme_AppCompat_DialogWhenLarge, Theme_AppCompat_Light, Theme_AppCompat_Light_DarkActionBar, Theme_AppCompat_Light_Dialog, Theme_AppCompat_Light_Dialog_Alert, Theme_AppCompat_Light_Dialog_MinWidth, Theme_AppCompat_Light_DialogWhenLarge, Theme_AppCompat_Light_NoActionBar;
            public static int Theme_AppCompat_NoActionBar, Theme_Design, Theme_Design_BottomSheetDialog, Theme_Design_Light, Theme_Design_Light_BottomSheetDialog, Theme_Design_Light_NoActionBar, Theme_Design_NoActionBar, ThemeOverlay_AppCompat;
            public static int ThemeOverlay_AppCompat_ActionBar, ThemeOverlay_AppCompat_Dark, ThemeOverlay_AppCompat_Dark_ActionBar, ThemeOverlay_AppCompat_Dialog, ThemeOverlay_AppCompat_Dialog_Alert, ThemeOverlay_AppCompat_Light, Widget_AppCompat_ActionBar, Widget_AppCompat_ActionBar_Solid;
            public static int Widget_AppCompat_ActionBar_TabBar, Widget_AppCompat_ActionBar_TabText, Widget_AppCompat_ActionBar_TabView, Widget_AppCompat_ActionButton, Widget_AppCompat_ActionButton_CloseMode, Widget_AppCompat_ActionButton_Overflow, Widget_AppCompat_ActionMode, Widget_AppCompat_ActivityChooserView;
            public static int Widget_AppCompat_AutoCompleteTextView, Widget_AppCompat_Button, Widget_AppCompat_Button_Borderless, Widget_AppCompat_Button_Borderless_Colored, Widget_AppCompat_Button_ButtonBar_AlertDialog, Widget_AppCompat_Button_Colored, Widget_AppCompat_Button_Small, Widget_AppCompat_ButtonBar;
            public static int Widget_AppCompat_ButtonBar_AlertDialog, Widget_AppCompat_CompoundButton_CheckBox, Widget_AppCompat_CompoundButton_RadioButton, Widget_AppCompat_CompoundButton_Switch, Widget_AppCompat_DrawerArrowToggle, Widget_AppCompat_DropDownItem_Spinner, Widget_AppCompat_EditText, Widget_AppCompat_ImageButton;
            public static int Widget_AppCompat_Light_ActionBar, Widget_AppCompat_Light_ActionBar_Solid, Widget_AppCompat_Light_ActionBar_Solid_Inverse, Widget_AppCompat_Light_ActionBar_TabBar, Widget_AppCompat_Light_ActionBar_TabBar_Inverse, Widget_AppCompat_Light_ActionBar_TabText, Widget_AppCompat_Light_ActionBar_TabText_Inverse, Widget_AppCompat_Light_ActionBar_TabView;
            public static int Widget_AppCompat_Light_ActionBar_TabView_Inverse, Widget_AppCompat_Light_ActionButton, Widget_AppCompat_Light_ActionButton_CloseMode, Widget_AppCompat_Light_ActionButton_Overflow, Widget_AppCompat_Light_ActionMode_Inverse, Widget_AppCompat_Light_ActivityChooserView, Widget_AppCompat_Light_AutoCompleteTextView, Widget_AppCompat_Light_DropDownItem_Spinner;
            public static int Widget_AppCompat_Light_ListPopupWindow, Widget_AppCompat_Light_ListView_DropDown, Widget_AppCompat_Light_PopupMenu, Widget_AppCompat_Light_PopupMenu_Overflow, Widget_AppCompat_Light_SearchView, Widget_AppCompat_Light_Spinner_DropDown_ActionBar, Widget_AppCompat_ListMenuView, Widget_AppCompat_ListPopupWindow;
            public static int Widget_AppCompat_ListView, Widget_AppCompat_ListView_DropDown, Widget_AppCompat_ListView_Menu, Widget_AppCompat_PopupMenu, Widget_AppCompat_PopupMenu_Overflow, Widget_AppCompat_PopupWindow, Widget_AppCompat_ProgressBar, Widget_AppCompat_ProgressBar_Horizontal;
            public static int Widget_AppCompat_RatingBar, Widget_AppCompat_RatingBar_Indicator, Widget_AppCompat_RatingBar_Small, Widget_AppCompat_SearchView, Widget_AppCompat_SearchView_ActionBar, Widget_AppCompat_SeekBar, Widget_AppCompat_SeekBar_Discrete, Widget_AppCompat_Spinner;
            public static int Widget_AppCompat_Spinner_DropDown, Widget_AppCompat_Spinner_DropDown_ActionBar, Widget_AppCompat_Spinner_Underlined, Widget_AppCompat_TextView_SpinnerItem, Widget_AppCompat_Toolbar, Widget_AppCompat_Toolbar_Button_Navigation, Widget_Design_AppBarLayout, Widget_Design_BottomSheet_Modal;
            public static int Widget_Design_CollapsingToolbar, Widget_Design_CoordinatorLayout, Widget_Design_FloatingActionButton, Widget_Design_NavigationView, Widget_Design_ScrimInsetsFrameLayout, Widget_Design_Snackbar, Widget_Design_TabLayout, Widget_Design_TextInputLayout;
        }
        public class Styleable
        {
            public static int ActionBar_background, ActionBar_backgroundSplit, ActionBar_backgroundStacked, ActionBar_contentInsetEnd, ActionBar_contentInsetEndWithActions, ActionBar_contentInsetLeft, ActionBar_contentInsetRight, ActionBar_contentInsetStart;
            public static int ActionBar_contentInsetStartWithNavigation, ActionBar_customNavigationLayout, ActionBar_displayOptions, ActionBar_divider, ActionBar_elevation, ActionBar_height, ActionBar_hideOnContentScroll, ActionBar_homeAsUpIndicator;
            public static int ActionBar_homeLayout, ActionBar_icon, ActionBar_indeterminateProgressStyle, ActionBar_itemPadding, ActionBar_logo, ActionBar_navigationMode, ActionBar_popupTheme, ActionBar_progressBarPadding;
            public static int ActionBar_progressBarStyle, ActionBar_subtitle, ActionBar_subtitleTextStyle, ActionBar_title, ActionBar_titleTextStyle, ActionBarLayout_android_layout_gravity, ActionMenuItemView_android_minWidth, ActionMode_background;
            public static int ActionMode_backgroundSplit, ActionMode_closeItemLayout, ActionMode_height, ActionMode_subtitleTextStyle, ActionMode_titleTextStyle, ActivityChooserView_expandActivityOverflowButtonDrawable, ActivityChooserView_initialActivityCount, AlertDialog_android_layout;
            public static int AlertDialog_buttonPanelSideLayout, AlertDialog_listItemLayout, AlertDialog_listLayout, AlertDialog_multiChoiceItemLayout, AlertDialog_singleChoiceItemLayout, AppBarLayout_android_background, AppBarLayout_elevation, AppBarLayout_expanded;
            public static int AppBarLayoutStates_state_collapsed, AppBarLayoutStates_state_collapsible, AppBarLayout_Layout_layout_scrollFlags, AppBarLayout_Layout_layout_scrollInterpolator, AppCompatImageView_android_src, AppCompatImageView_srcCompat, AppCompatSeekBar_android_thumb, AppCompatSeekBar_tickMark;
            public static int AppCompatSeekBar_tickMarkTint, AppCompatSeekBar_tickMarkTintMode, AppCompatTextHelper_android_drawableBottom, AppCompatTextHelper_android_drawableEnd, AppCompatTextHelper_android_drawableLeft, AppCompatTextHelper_android_drawableRight, AppCompatTextHelper_android_drawableStart, AppCompatTextHelper_android_drawableTop;
            public static int AppCompatTextHelper_android_textAppearance, AppCompatTextView_android_textAppearance, AppCompatTextView_textAllCaps, AppCompatTheme_actionBarDivider, AppCompatTheme_actionBarItemBackground, AppCompatTheme_actionBarPopupTheme, AppCompatTheme_actionBarSize, AppCompatTheme_actionBarSplitStyle;
            public static int AppCompatTheme_actionBarStyle, AppCompatTheme_actionBarTabBarStyle, AppCompatTheme_actionBarTabStyle, AppCompatTheme_actionBarTabTextStyle, AppCompatTheme_actionBarTheme, AppCompatTheme_actionBarWidgetTheme, AppCompatTheme_actionButtonStyle, AppCompatTheme_actionDropDownStyle;
            public static int AppCompatTheme_actionMenuTextAppearance, AppCompatTheme_actionMenuTextColor, AppCompatTheme_actionModeBackground, AppCompatTheme_actionModeCloseButtonStyle, AppCompatTheme_actionModeCloseDrawable, AppCompatTheme_actionModeCopyDrawable, AppCompatTheme_actionModeCutDrawable, AppCompatTheme_actionModeFindDrawable;
            public static int AppCompatTheme_actionModePasteDrawable, AppCompatTheme_actionModePopupWindowStyle, AppCompatTheme_actionModeSelectAllDrawable, AppCompatTheme_actionModeShareDrawable, AppCompatTheme_actionModeSplitBackground, AppCompatTheme_actionModeStyle, AppCompatTheme_actionModeWebSearchDrawable, AppCompatTheme_actionOverflowButtonStyle;
            public static int AppCompatTheme_actionOverflowMenuStyle, AppCompatTheme_activityChooserViewStyle, AppCompatTheme_alertDialogButtonGroupStyle, AppCompatTheme_alertDialogCenterButtons, AppCompatTheme_alertDialogStyle, AppCompatTheme_alertDialogTheme, AppCompatTheme_android_windowAnimationStyle, AppCompatTheme_android_windowIsFloating;
            public static int AppCompatTheme_autoCompleteTextViewStyle, AppCompatTheme_borderlessButtonStyle, AppCompatTheme_buttonBarButtonStyle, AppCompatTheme_buttonBarNegativeButtonStyle, AppCompatTheme_buttonBarNeutralButtonStyle, AppCompatTheme_buttonBarPositiveButtonStyle, AppCompatTheme_buttonBarStyle, AppCompatTheme_buttonStyle;
            public static int AppCompatTheme_buttonStyleSmall, AppCompatTheme_checkboxStyle, AppCompatTheme_checkedTextViewStyle, AppCompatTheme_colorAccent, AppCompatTheme_colorBackgroundFloating, AppCompatTheme_colorButtonNormal, AppCompatTheme_colorControlActivated, AppCompatTheme_colorControlHighlight;
            public static int AppCompatTheme_colorControlNormal, AppCompatTheme_colorPrimary, AppCompatTheme_colorPrimaryDark, AppCompatTheme_colorSwitchThumbNormal, AppCompatTheme_controlBackground, AppCompatTheme_dialogPreferredPadding, AppCompatTheme_dialogTheme, AppCompatTheme_dividerHorizontal;
            public static int AppCompatTheme_dividerVertical, AppCompatTheme_dropDownListViewStyle, AppCompatTheme_dropdownListPreferredItemHeight, AppCompatTheme_editTextBackground, AppCompatTheme_editTextColor, AppCompatTheme_editTextStyle, AppCompatTheme_homeAsUpIndicator, AppCompatTheme_imageButtonStyle;
            public static int AppCompatTheme_listChoiceBackgroundIndicator, AppCompatTheme_listDividerAlertDialog, AppCompatTheme_listMenuViewStyle, AppCompatTheme_listPopupWindowStyle, AppCompatTheme_listPreferredItemHeight, AppCompatTheme_listPreferredItemHeightLarge, AppCompatTheme_listPreferredItemHeightSmall, AppCompatTheme_listPreferredItemPaddingLeft;
            public static int AppCompatTheme_listPreferredItemPaddingRight, AppCompatTheme_panelBackground, AppCompatTheme_panelMenuListTheme, AppCompatTheme_panelMenuListWidth, AppCompatTheme_popupMenuStyle, AppCompatTheme_popupWindowStyle, AppCompatTheme_radioButtonStyle, AppCompatTheme_ratingBarStyle;
            public static int AppCompatTheme_ratingBarStyleIndicator, AppCompatTheme_ratingBarStyleSmall, AppCompatTheme_searchViewStyle, AppCompatTheme_seekBarStyle, AppCompatTheme_selectableItemBackground, AppCompatTheme_selectableItemBackgroundBorderless, AppCompatTheme_spinnerDropDownItemStyle, AppCompatTheme_spinnerStyle;
            public static int AppCompatTheme_switchStyle, AppCompatTheme_textAppearanceLargePopupMenu, AppCompatTheme_textAppearanceListItem, AppCompatTheme_textAppearanceListItemSmall, AppCompatTheme_textAppearancePopupMenuHeader, AppCompatTheme_textAppearanceSearchResultSubtitle, AppCompatTheme_textAppearanceSearchResultTitle, AppCompatTheme_textAppearanceSmallPopupMenu;
            public static int AppCompatTheme_textColorAlertDialogListItem, AppCompatTheme_textColorSearchUrl, AppCompatTheme_toolbarNavigationButtonStyle, AppCompatTheme_toolbarStyle, AppCompatTheme_windowActionBar, AppCompatTheme_windowActionBarOverlay, AppCompatTheme_windowActionModeOverlay, AppCompatTheme_windowFixedHeightMajor;
            public static int AppCompatTheme_windowFixedHeightMinor, AppCompatTheme_windowFixedWidthMajor, AppCompatTheme_windowFixedWidthMinor, AppCompatTheme_windowMinWidthMajor, AppCompatTheme_windowMinWidthMinor, AppCompatTheme_windowNoTitle, BottomSheetBehavior_Layout_behavior_hideable, BottomSheetBehavior_Layout_behavior_peekHeight;
            public static int BottomSheetBehavior_Layout_behavior_skipCollapsed, ButtonBarLayout_allowStacking, CollapsingToolbarLayout_collapsedTitleGravity, CollapsingToolbarLayout_collapsedTitleTextAppearance, CollapsingToolbarLayout_contentScrim, CollapsingToolbarLayout_expandedTitleGravity, CollapsingToolbarLayout_expandedTitleMargin, CollapsingToolbarLayout_expandedTitleMarginBottom;
            public static int CollapsingToolbarLayout_expandedTitleMarginEnd, CollapsingToolbarLayout_expandedTitleMarginStart, CollapsingToolbarLayout_expandedTitleMarginTop, CollapsingToolbarLayout_expandedTitleTextAppearance, CollapsingToolbarLayout_scrimAnimationDuration, CollapsingToolbarLayout_scrimVisibleHeightTrigger, CollapsingToolbarLayout_statusBarScrim, CollapsingToolbarLayout_title;
            public static int CollapsingToolbarLayout_titleEnabled, CollapsingToolbarLayout_toolbarId, CollapsingToolbarLayout_Layout_layout_collapseMode, CollapsingToolbarLayout_Layout_layout_collapseParallaxMultiplier, ColorStateListItem_alpha, ColorStateListItem_android_alpha, ColorStateListItem_android_color, CompoundButton_android_button;
            public static int CompoundButton_buttonTint, CompoundButton_buttonTintMode, CoordinatorLayout_keylines, CoordinatorLayout_statusBarBackground, CoordinatorLayout_Layout_android_layout_gravity, CoordinatorLayout_Layout_layout_anchor, CoordinatorLayout_Layout_layout_anchorGravity, CoordinatorLayout_Layout_layout_behavior;
            public static int CoordinatorLayout_Layout_layout_dodgeInsetEdges, CoordinatorLayout_Layout_layout_insetEdge, CoordinatorLayout_Layout_layout_keyline, DesignTheme_bottomSheetDialogTheme, DesignTheme_bottomSheetStyle, DesignTheme_textColorError, DrawerArrowToggle_arrowHeadLength, DrawerArrowToggle_arrowShaftLength;
            public static int DrawerArrowToggle_barLength, DrawerArrowToggle_color, DrawerArrowToggle_drawableSize, DrawerArrowToggle_gapBetweenBars, DrawerArrowToggle_spinBars, DrawerArrowToggle_thickness, FloatingActionButton_backgroundTint, FloatingActionButton_backgroundTintMode;
            public static int FloatingActionButton_borderWidth, FloatingActionButton_elevation, FloatingActionButton_fabSize, FloatingActionButton_pressedTranslationZ, FloatingActionButton_rippleColor, FloatingActionButton_useCompatPadding, FloatingActionButton_Behavior_Layout_behavior_autoHide, ForegroundLinearLayout_android_foreground;
            public static int ForegroundLinearLayout_android_foregroundGravity, ForegroundLinearLayout_foregroundInsidePadding, LinearLayoutCompat_android_baselineAligned, LinearLayoutCompat_android_baselineAlignedChildIndex, LinearLayoutCompat_android_gravity, LinearLayoutCompat_android_orientation, LinearLayoutCompat_android_weightSum, LinearLayoutCompat_divider;
            public static int LinearLayoutCompat_dividerPadding, LinearLayoutCompat_measureWithLargestChild, LinearLayoutCompat_showDividers, LinearLayoutCompat_Layout_android_layout_gravity, LinearLayoutCompat_Layout_android_layout_height, LinearLayoutCompat_Layout_android_layout_weight, LinearLayoutCompat_Layout_android_layout_width, ListPopupWindow_android_dropDownHorizontalOffset;
            public static int ListPopupWindow_android_dropDownVerticalOffset, MenuGroup_android_checkableBehavior, MenuGroup_android_enabled, MenuGroup_android_id, MenuGroup_android_menuCategory, MenuGroup_android_orderInCategory, MenuGroup_android_visible, MenuItem_actionLayout;
            public static int MenuItem_actionProviderClass, MenuItem_actionViewClass, MenuItem_android_alphabeticShortcut, MenuItem_android_checkable, MenuItem_android_checked, MenuItem_android_enabled, MenuItem_android_icon, MenuItem_android_id;
            public static int MenuItem_android_menuCategory, MenuItem_android_numericShortcut, MenuItem_android_onClick, MenuItem_android_orderInCategory, MenuItem_android_title, MenuItem_android_titleCondensed, MenuItem_android_visible, MenuItem_showAsAction;
            public static int MenuView_android_headerBackground, MenuView_android_horizontalDivider, MenuView_android_itemBackground, MenuView_android_itemIconDisabledAlpha, MenuView_android_itemTextAppearance, MenuView_android_verticalDivider, MenuView_android_windowAnimationStyle, MenuView_preserveIconSpacing;
            public static int MenuView_subMenuArrow, NavigationView_android_background, NavigationView_android_fitsSystemWindows, NavigationView_android_maxWidth, NavigationView_elevation, NavigationView_headerLayout, NavigationView_itemBackground, NavigationView_itemIconTint;
            public static int NavigationView_itemTextAppearance, NavigationView_itemTextColor, NavigationView_menu, PopupWindow_android_popupAnimationStyle, PopupWindow_android_popupBackground, PopupWindow_overlapAnchor, PopupWindowBackgroundState_state_above_anchor, RecyclerView_android_descendantFocusability;
            public static int RecyclerView_android_orientation, RecyclerView_layoutManager, RecyclerView_reverseLayout, RecyclerView_spanCount, RecyclerView_stackFromEnd, ScrimInsetsFrameLayout_insetForeground, ScrollingViewBehavior_Layout_behavior_overlapTop, SearchView_android_focusable;
            public static int SearchView_android_imeOptions, SearchView_android_inputType, SearchView_android_maxWidth, SearchView_closeIcon, SearchView_commitIcon, SearchView_defaultQueryHint, SearchView_goIcon, SearchView_iconifiedByDefault;
            public static int SearchView_layout, SearchView_queryBackground, SearchView_queryHint, SearchView_searchHintIcon, SearchView_searchIcon, SearchView_submitBackground, SearchView_suggestionRowLayout, SearchView_voiceIcon;
            public static int SnackbarLayout_android_maxWidth, SnackbarLayout_elevation, SnackbarLayout_maxActionInlineWidth, Spinner_android_dropDownWidth, Spinner_android_entries, Spinner_android_popupBackground, Spinner_android_prompt, Spinner_popupTheme;
            public static int SwitchCompat_android_textOff, SwitchCompat_android_textOn, SwitchCompat_android_thumb, SwitchCompat_showText, SwitchCompat_splitTrack, SwitchCompat_switchMinWidth, SwitchCompat_switchPadding, SwitchCompat_switchTextAppearance;
            public static int SwitchCompat_thumbTextPadding, SwitchCompat_thumbTint, SwitchCompat_thumbTintMode, SwitchCompat_track, SwitchCompat_trackTint, SwitchCompat_trackTintMode, TabItem_android_icon, TabItem_android_layout;
            public static int TabItem_android_text, TabLayout_tabBackground, TabLayout_tabContentStart, TabLayout_tabGravity, TabLayout_tabIndicatorColor, TabLayout_tabIndicatorHeight, TabLayout_tabMaxWidth, TabLayout_tabMinWidth;
            public static int TabLayout_tabMode, TabLayout_tabPadding, TabLayout_tabPaddingBottom, TabLayout_tabPaddingEnd, TabLayout_tabPaddingStart, TabLayout_tabPaddingTop, TabLayout_tabSelectedTextColor, TabLayout_tabTextAppearance;
            public static int TabLayout_tabTextColor, TextAppearance_android_shadowColor, TextAppearance_android_shadowDx, TextAppearance_android_shadowDy, TextAppearance_android_shadowRadius, TextAppearance_android_textColor, TextAppearance_android_textSize, TextAppearance_android_textStyle;
            public static int TextAppearance_android_typeface, TextAppearance_textAllCaps, TextInputLayout_android_hint, TextInputLayout_android_textColorHint, TextInputLayout_counterEnabled, TextInputLayout_counterMaxLength, TextInputLayout_counterOverflowTextAppearance, TextInputLayout_counterTextAppearance;
            public static int TextInputLayout_errorEnabled, TextInputLayout_errorTextAppearance, TextInputLayout_hintAnimationEnabled, TextInputLayout_hintEnabled, TextInputLayout_hintTextAppearance, TextInputLayout_passwordToggleContentDescription, TextInputLayout_passwordToggleDrawable, TextInputLayout_passwordToggleEnabled;
            public static int TextInputLayout_passwordToggleTint, TextInputLayout_passwordToggleTintMode, Toolbar_android_gravity, Toolbar_android_minHeight, Toolbar_buttonGravity, Toolbar_collapseContentDescription, Toolbar_collapseIcon, Toolbar_contentInsetEnd;
            public static int Toolbar_contentInsetEndWithActions, Toolbar_contentInsetLeft, Toolbar_contentInsetRight, Toolbar_contentInsetStart, Toolbar_contentInsetStartWithNavigation, Toolbar_logo, Toolbar_logoDescription, Toolbar_maxButtonHeight;
            public static int Toolbar_navigationContentDescription, Toolbar_navigationIcon, Toolbar_popupTheme, Toolbar_subtitle, Toolbar_subtitleTextAppearance, Toolbar_subtitleTextColor, Toolbar_title, Toolbar_titleMargin;
            public static int Toolbar_titleMarginBottom, Toolbar_titleMarginEnd, Toolbar_titleMarginStart, Toolbar_titleMarginTop, Toolbar_titleMargins, Toolbar_titleTextAppearance, Toolbar_titleTextColor, View_android_focusable;
            public static int View_android_theme, View_paddingEnd, View_paddingStart, View_theme, ViewBackgroundHelper_android_background, ViewBackgroundHelper_backgroundTint, ViewBackgroundHelper_backgroundTintMode, ViewStubCompat_android_id;
            public static int ViewStubCompat_android_inflatedId, ViewStubCompat_android_layout;
            public static int[] ActionBar, ActionBarLayout, ActionMenuItemView, ActionMenuView, ActionMode, ActivityChooserView, AlertDialog, AppBarLayout;
            public static int[] AppBarLayoutStates, AppBarLayout_Layout, AppCompatImageView, AppCompatSeekBar, AppCompatTextHelper, AppCompatTextView, AppCompatTheme, BottomSheetBehavior_Layout;
            public static int[] ButtonBarLayout, CollapsingToolbarLayout, CollapsingToolbarLayout_Layout, ColorStateListItem, CompoundButton, CoordinatorLayout, CoordinatorLayout_Layout, DesignTheme;
            public static int[] DrawerArrowToggle, FloatingActionButton, FloatingActionButton_Behavior_Layout, ForegroundLinearLayout, LinearLayoutCompat, LinearLayoutCompat_Layout, ListPopupWindow, MenuGroup;
            public static int[] MenuItem, MenuView, NavigationView, PopupWindow, PopupWindowBackgroundState, RecyclerView, ScrimInsetsFrameLayout, ScrollingViewBehavior_Layout;
            public static int[] SearchView, SnackbarLayout, Spinner, SwitchCompat, TabItem, TabLayout, TextAppearance, TextInputLayout;
            public static int[] Toolbar, View, ViewBackgroundHelper, ViewStubCompat;
        }
    }
}
namespace Gcm.Client
{
    public partial class Resource
    {
        public class String
        {
            public static int library_name;
        }
    }
}
namespace HockeyApp
{
    public partial class Resource
    {
        public class Color
        {
            public static int hockeyapp_background_header, hockeyapp_background_light, hockeyapp_background_white, hockeyapp_button_background, hockeyapp_button_background_pressed, hockeyapp_button_background_selected, hockeyapp_text_black, hockeyapp_text_light;
            public static int hockeyapp_text_normal, hockeyapp_text_white;
        }
        public class Drawable
        {
            public static int hockeyapp_btn_background;
        }
        public class Id
        {
            public static int button_add_response, button_attachment, button_login, button_refresh, button_send, button_update, input_email, input_message;
            public static int input_name, input_password, input_subject, label_author, label_date, label_last_updated, label_message, label_text;
            public static int label_title, label_version, list_attachments, list_feedback_messages, text_headline, view_header, web_update_details, wrapper_attachments;
            public static int wrapper_feedback, wrapper_feedback_scroll, wrapper_messages, wrapper_messages_buttons;
        }
        public class Layout
        {
            public static int hockeyapp_activity_expiry_info, hockeyapp_activity_feedback, hockeyapp_activity_login, hockeyapp_fragment_update, hockeyapp_view_feedback_message;
        }
        public class String
        {
            public static int hockeyapp_crash_dialog_app_name_fallback, hockeyapp_crash_dialog_message, hockeyapp_crash_dialog_negative_button, hockeyapp_crash_dialog_neutral_button, hockeyapp_crash_dialog_positive_button, hockeyapp_crash_dialog_title, hockeyapp_dialog_error_message, hockeyapp_dialog_error_title;
            public static int hockeyapp_dialog_positive_button, hockeyapp_download_failed_dialog_message, hockeyapp_download_failed_dialog_negative_button, hockeyapp_download_failed_dialog_positive_button, hockeyapp_download_failed_dialog_title, hockeyapp_error_install_form_unknown_sources_disabled, hockeyapp_error_no_external_storage_permission, hockeyapp_error_no_network_message;
            public static int hockeyapp_expiry_info_text, hockeyapp_expiry_info_title, hockeyapp_feedback_attach_file, hockeyapp_feedback_attach_picture, hockeyapp_feedback_attachment_added, hockeyapp_feedback_attachment_button_text, hockeyapp_feedback_attachment_error, hockeyapp_feedback_attachment_loading;
            public static int hockeyapp_feedback_attachment_remove_description, hockeyapp_feedback_attachment_removed, hockeyapp_feedback_email_hint, hockeyapp_feedback_email_hint_required, hockeyapp_feedback_fetching_feedback_text, hockeyapp_feedback_last_updated_text, hockeyapp_feedback_max_attachments_allowed, hockeyapp_feedback_message_hint;
            public static int hockeyapp_feedback_message_hint_required, hockeyapp_feedback_name_hint, hockeyapp_feedback_name_hint_required, hockeyapp_feedback_new_answer_notification_message, hockeyapp_feedback_notification_channel, hockeyapp_feedback_notification_title, hockeyapp_feedback_refresh_button_text, hockeyapp_feedback_response_button_text;
            public static int hockeyapp_feedback_screenshot_fail, hockeyapp_feedback_screenshot_notification_message, hockeyapp_feedback_select_file, hockeyapp_feedback_select_picture, hockeyapp_feedback_send_button_text, hockeyapp_feedback_send_generic_error, hockeyapp_feedback_send_network_error, hockeyapp_feedback_sending_feedback_text;
            public static int hockeyapp_feedback_sent_toast, hockeyapp_feedback_subject_hint, hockeyapp_feedback_subject_hint_required, hockeyapp_feedback_title, hockeyapp_feedback_validate_email_empty, hockeyapp_feedback_validate_email_error, hockeyapp_feedback_validate_name_error, hockeyapp_feedback_validate_subject_error;
            public static int hockeyapp_feedback_validate_text_error, hockeyapp_login_email_hint_required, hockeyapp_login_headline_text, hockeyapp_login_headline_text_email_only, hockeyapp_login_login_button_text, hockeyapp_login_missing_credentials_toast, hockeyapp_login_password_hint_required, hockeyapp_paint_dialog_message;
            public static int hockeyapp_paint_dialog_negative_button, hockeyapp_paint_dialog_neutral_button, hockeyapp_paint_dialog_positive_button, hockeyapp_paint_indicator_toast, hockeyapp_paint_menu_clear, hockeyapp_paint_menu_save, hockeyapp_paint_menu_undo, hockeyapp_update_already_installed;
            public static int hockeyapp_update_button, hockeyapp_update_dialog_message, hockeyapp_update_dialog_negative_button, hockeyapp_update_dialog_positive_button, hockeyapp_update_dialog_title, hockeyapp_update_loading, hockeyapp_update_mandatory_toast, hockeyapp_update_newest_version;
            public static int hockeyapp_update_no_info, hockeyapp_update_restore, hockeyapp_update_title, hockeyapp_update_unknown_size, hockeyapp_update_version, hockeyapp_update_version_details_label, library_name;
        }
        public class Style
        {
            public static int HockeyApp_ButtonStyle, HockeyApp_EditTextStyle, HockeyApp_SingleLineInputStyle;
        }
    }
}
namespace PCLCrypto
{
    public partial class Resource
    {
        public class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
namespace Xamarin.Forms.Platform.Android
{
    public partial class Resource
    {
        public class Attribute
        {
            public static int actionBarSize;
        }
    }
}
namespace XamSvg
{
    public partial class Resource
    {
        public class Attribute
        {
            public static int colorMapping, colorMappingDisabled, colorMappingSelected, fillMode, loadAsync, svg, traceEnabled;
        }
        public class Id
        {
            public static int fill, fit, fit_crop;
        }
        public class Styleable
        {
            public static int SvgImageView_android_adjustViewBounds, SvgImageView_android_autoMirrored, SvgImageView_android_gravity, SvgImageView_colorMapping, SvgImageView_colorMappingDisabled, SvgImageView_colorMappingSelected, SvgImageView_fillMode, SvgImageView_loadAsync;
            public static int SvgImageView_svg, SvgImageView_traceEnabled;
            public static int[] SvgImageView;
        }
    }
}
