#pragma warning disable 1591

namespace BelteVel.Droid {
	
	
	public partial class Resource {

		public static void UpdateIdValues() {
			BottomNavigationBar.Resource.Animation.abc_fade_in = 2130968576;
			BottomNavigationBar.Resource.Animation.abc_fade_out = 2130968577;
			BottomNavigationBar.Resource.Animation.abc_grow_fade_in_from_bottom = 2130968578;
			BottomNavigationBar.Resource.Animation.abc_popup_enter = 2130968579;
			BottomNavigationBar.Resource.Animation.abc_popup_exit = 2130968580;
			BottomNavigationBar.Resource.Animation.abc_shrink_fade_out_from_bottom = 2130968581;
			BottomNavigationBar.Resource.Animation.abc_slide_in_bottom = 2130968582;
			BottomNavigationBar.Resource.Animation.abc_slide_in_top = 2130968583;
			BottomNavigationBar.Resource.Animation.abc_slide_out_bottom = 2130968584;
			BottomNavigationBar.Resource.Animation.abc_slide_out_top = 2130968585;
			BottomNavigationBar.Resource.Animation.design_bottom_sheet_slide_in = 2130968586;
			BottomNavigationBar.Resource.Animation.design_bottom_sheet_slide_out = 2130968587;
			BottomNavigationBar.Resource.Animation.design_snackbar_in = 2130968588;
			BottomNavigationBar.Resource.Animation.design_snackbar_out = 2130968589;
			
			BottomNavigationBar.Resource.Attribute.actionBarDivider = 2130772105;
			
			BottomNavigationBar.Resource.Attribute.actionBarItemBackground = 2130772106;
			
			BottomNavigationBar.Resource.Attribute.actionBarPopupTheme = 2130772099;
			
			BottomNavigationBar.Resource.Attribute.actionBarSize = 2130772104;
			
			BottomNavigationBar.Resource.Attribute.actionBarSplitStyle = 2130772101;
			
			BottomNavigationBar.Resource.Attribute.actionBarStyle = 2130772100;
			
			BottomNavigationBar.Resource.Attribute.actionBarTabBarStyle = 2130772095;
			
			BottomNavigationBar.Resource.Attribute.actionBarTabStyle = 2130772094;
			
			BottomNavigationBar.Resource.Attribute.actionBarTabTextStyle = 2130772096;
			
			BottomNavigationBar.Resource.Attribute.actionBarTheme = 2130772102;
			
			BottomNavigationBar.Resource.Attribute.actionBarWidgetTheme = 2130772103;
			
			BottomNavigationBar.Resource.Attribute.actionButtonStyle = 2130772132;
			
			BottomNavigationBar.Resource.Attribute.actionDropDownStyle = 2130772128;
			
			BottomNavigationBar.Resource.Attribute.actionLayout = 2130772219;
			
			BottomNavigationBar.Resource.Attribute.actionMenuTextAppearance = 2130772107;
			
			BottomNavigationBar.Resource.Attribute.actionMenuTextColor = 2130772108;
			
			BottomNavigationBar.Resource.Attribute.actionModeBackground = 2130772111;
			
			BottomNavigationBar.Resource.Attribute.actionModeCloseButtonStyle = 2130772110;
			
			BottomNavigationBar.Resource.Attribute.actionModeCloseDrawable = 2130772113;
			
			BottomNavigationBar.Resource.Attribute.actionModeCopyDrawable = 2130772115;
			
			BottomNavigationBar.Resource.Attribute.actionModeCutDrawable = 2130772114;
			
			BottomNavigationBar.Resource.Attribute.actionModeFindDrawable = 2130772119;
			
			BottomNavigationBar.Resource.Attribute.actionModePasteDrawable = 2130772116;
			
			BottomNavigationBar.Resource.Attribute.actionModePopupWindowStyle = 2130772121;
			
			BottomNavigationBar.Resource.Attribute.actionModeSelectAllDrawable = 2130772117;
			
			BottomNavigationBar.Resource.Attribute.actionModeShareDrawable = 2130772118;
			
			BottomNavigationBar.Resource.Attribute.actionModeSplitBackground = 2130772112;
			
			BottomNavigationBar.Resource.Attribute.actionModeStyle = 2130772109;
			
			BottomNavigationBar.Resource.Attribute.actionModeWebSearchDrawable = 2130772120;
			
			BottomNavigationBar.Resource.Attribute.actionOverflowButtonStyle = 2130772097;
			
			BottomNavigationBar.Resource.Attribute.actionOverflowMenuStyle = 2130772098;
			
			BottomNavigationBar.Resource.Attribute.actionProviderClass = 2130772221;
			
			BottomNavigationBar.Resource.Attribute.actionViewClass = 2130772220;
			
			BottomNavigationBar.Resource.Attribute.activityChooserViewStyle = 2130772140;
			
			BottomNavigationBar.Resource.Attribute.alertDialogButtonGroupStyle = 2130772177;
			
			BottomNavigationBar.Resource.Attribute.alertDialogCenterButtons = 2130772178;
			
			BottomNavigationBar.Resource.Attribute.alertDialogStyle = 2130772176;
			
			BottomNavigationBar.Resource.Attribute.alertDialogTheme = 2130772179;
			
			BottomNavigationBar.Resource.Attribute.allowStacking = 2130772201;
			
			BottomNavigationBar.Resource.Attribute.alpha = 2130772202;
			
			BottomNavigationBar.Resource.Attribute.arrowHeadLength = 2130772209;
			
			BottomNavigationBar.Resource.Attribute.arrowShaftLength = 2130772210;
			
			BottomNavigationBar.Resource.Attribute.autoCompleteTextViewStyle = 2130772184;
			
			BottomNavigationBar.Resource.Attribute.background = 2130772044;
			
			BottomNavigationBar.Resource.Attribute.backgroundSplit = 2130772046;
			
			BottomNavigationBar.Resource.Attribute.backgroundStacked = 2130772045;
			
			BottomNavigationBar.Resource.Attribute.backgroundTint = 2130772276;
			
			BottomNavigationBar.Resource.Attribute.backgroundTintMode = 2130772277;
			
			BottomNavigationBar.Resource.Attribute.barLength = 2130772211;
			
			BottomNavigationBar.Resource.Attribute.behavior_autoHide = 2130772319;
			
			BottomNavigationBar.Resource.Attribute.behavior_hideable = 2130772284;
			
			BottomNavigationBar.Resource.Attribute.behavior_overlapTop = 2130772328;
			
			BottomNavigationBar.Resource.Attribute.behavior_peekHeight = 2130772283;
			
			BottomNavigationBar.Resource.Attribute.behavior_skipCollapsed = 2130772285;
			
			BottomNavigationBar.Resource.Attribute.borderWidth = 2130772317;
			
			BottomNavigationBar.Resource.Attribute.borderlessButtonStyle = 2130772137;
			
			BottomNavigationBar.Resource.Attribute.bottomSheetDialogTheme = 2130772311;
			
			BottomNavigationBar.Resource.Attribute.bottomSheetStyle = 2130772312;
			
			BottomNavigationBar.Resource.Attribute.buttonBarButtonStyle = 2130772134;
			
			BottomNavigationBar.Resource.Attribute.buttonBarNegativeButtonStyle = 2130772182;
			
			BottomNavigationBar.Resource.Attribute.buttonBarNeutralButtonStyle = 2130772183;
			
			BottomNavigationBar.Resource.Attribute.buttonBarPositiveButtonStyle = 2130772181;
			
			BottomNavigationBar.Resource.Attribute.buttonBarStyle = 2130772133;
			
			BottomNavigationBar.Resource.Attribute.buttonGravity = 2130772265;
			
			BottomNavigationBar.Resource.Attribute.buttonPanelSideLayout = 2130772065;
			
			BottomNavigationBar.Resource.Attribute.buttonStyle = 2130772185;
			
			BottomNavigationBar.Resource.Attribute.buttonStyleSmall = 2130772186;
			
			BottomNavigationBar.Resource.Attribute.buttonTint = 2130772203;
			
			BottomNavigationBar.Resource.Attribute.buttonTintMode = 2130772204;
			
			BottomNavigationBar.Resource.Attribute.checkboxStyle = 2130772187;
			
			BottomNavigationBar.Resource.Attribute.checkedTextViewStyle = 2130772188;
			
			BottomNavigationBar.Resource.Attribute.closeIcon = 2130772236;
			
			BottomNavigationBar.Resource.Attribute.closeItemLayout = 2130772062;
			
			BottomNavigationBar.Resource.Attribute.collapseContentDescription = 2130772267;
			
			BottomNavigationBar.Resource.Attribute.collapseIcon = 2130772266;
			
			BottomNavigationBar.Resource.Attribute.collapsedTitleGravity = 2130772298;
			
			BottomNavigationBar.Resource.Attribute.collapsedTitleTextAppearance = 2130772292;
			
			BottomNavigationBar.Resource.Attribute.color = 2130772205;
			
			BottomNavigationBar.Resource.Attribute.colorAccent = 2130772168;
			
			BottomNavigationBar.Resource.Attribute.colorBackgroundFloating = 2130772175;
			
			BottomNavigationBar.Resource.Attribute.colorButtonNormal = 2130772172;
			
			BottomNavigationBar.Resource.Attribute.colorControlActivated = 2130772170;
			
			BottomNavigationBar.Resource.Attribute.colorControlHighlight = 2130772171;
			
			BottomNavigationBar.Resource.Attribute.colorControlNormal = 2130772169;
			
			BottomNavigationBar.Resource.Attribute.colorPrimary = 2130772166;
			
			BottomNavigationBar.Resource.Attribute.colorPrimaryDark = 2130772167;
			
			BottomNavigationBar.Resource.Attribute.colorSwitchThumbNormal = 2130772173;
			
			BottomNavigationBar.Resource.Attribute.commitIcon = 2130772241;
			
			BottomNavigationBar.Resource.Attribute.contentInsetEnd = 2130772055;
			
			BottomNavigationBar.Resource.Attribute.contentInsetEndWithActions = 2130772059;
			
			BottomNavigationBar.Resource.Attribute.contentInsetLeft = 2130772056;
			
			BottomNavigationBar.Resource.Attribute.contentInsetRight = 2130772057;
			
			BottomNavigationBar.Resource.Attribute.contentInsetStart = 2130772054;
			
			BottomNavigationBar.Resource.Attribute.contentInsetStartWithNavigation = 2130772058;
			
			BottomNavigationBar.Resource.Attribute.contentScrim = 2130772293;
			
			BottomNavigationBar.Resource.Attribute.controlBackground = 2130772174;
			
			BottomNavigationBar.Resource.Attribute.counterEnabled = 2130772350;
			
			BottomNavigationBar.Resource.Attribute.counterMaxLength = 2130772351;
			
			BottomNavigationBar.Resource.Attribute.counterOverflowTextAppearance = 2130772353;
			
			BottomNavigationBar.Resource.Attribute.counterTextAppearance = 2130772352;
			
			BottomNavigationBar.Resource.Attribute.customNavigationLayout = 2130772047;
			
			BottomNavigationBar.Resource.Attribute.defaultQueryHint = 2130772235;
			
			BottomNavigationBar.Resource.Attribute.dialogPreferredPadding = 2130772126;
			
			BottomNavigationBar.Resource.Attribute.dialogTheme = 2130772125;
			
			BottomNavigationBar.Resource.Attribute.displayOptions = 2130772037;
			
			BottomNavigationBar.Resource.Attribute.divider = 2130772043;
			
			BottomNavigationBar.Resource.Attribute.dividerHorizontal = 2130772139;
			
			BottomNavigationBar.Resource.Attribute.dividerPadding = 2130772215;
			
			BottomNavigationBar.Resource.Attribute.dividerVertical = 2130772138;
			
			BottomNavigationBar.Resource.Attribute.drawableSize = 2130772207;
			
			BottomNavigationBar.Resource.Attribute.drawerArrowStyle = 2130772032;
			
			BottomNavigationBar.Resource.Attribute.dropDownListViewStyle = 2130772157;
			
			BottomNavigationBar.Resource.Attribute.dropdownListPreferredItemHeight = 2130772129;
			
			BottomNavigationBar.Resource.Attribute.editTextBackground = 2130772146;
			
			BottomNavigationBar.Resource.Attribute.editTextColor = 2130772145;
			
			BottomNavigationBar.Resource.Attribute.editTextStyle = 2130772189;
			
			BottomNavigationBar.Resource.Attribute.elevation = 2130772060;
			
			BottomNavigationBar.Resource.Attribute.errorEnabled = 2130772348;
			
			BottomNavigationBar.Resource.Attribute.errorTextAppearance = 2130772349;
			
			BottomNavigationBar.Resource.Attribute.expandActivityOverflowButtonDrawable = 2130772064;
			
			BottomNavigationBar.Resource.Attribute.expanded = 2130772278;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleGravity = 2130772299;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleMargin = 2130772286;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleMarginBottom = 2130772290;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleMarginEnd = 2130772289;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleMarginStart = 2130772287;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleMarginTop = 2130772288;
			
			BottomNavigationBar.Resource.Attribute.expandedTitleTextAppearance = 2130772291;
			
			BottomNavigationBar.Resource.Attribute.fabSize = 2130772315;
			
			BottomNavigationBar.Resource.Attribute.foregroundInsidePadding = 2130772320;
			
			BottomNavigationBar.Resource.Attribute.gapBetweenBars = 2130772208;
			
			BottomNavigationBar.Resource.Attribute.goIcon = 2130772237;
			
			BottomNavigationBar.Resource.Attribute.headerLayout = 2130772326;
			
			BottomNavigationBar.Resource.Attribute.height = 2130772033;
			
			BottomNavigationBar.Resource.Attribute.hideOnContentScroll = 2130772053;
			
			BottomNavigationBar.Resource.Attribute.hintAnimationEnabled = 2130772354;
			
			BottomNavigationBar.Resource.Attribute.hintEnabled = 2130772347;
			
			BottomNavigationBar.Resource.Attribute.hintTextAppearance = 2130772346;
			
			BottomNavigationBar.Resource.Attribute.homeAsUpIndicator = 2130772131;
			
			BottomNavigationBar.Resource.Attribute.homeLayout = 2130772048;
			
			BottomNavigationBar.Resource.Attribute.icon = 2130772041;
			
			BottomNavigationBar.Resource.Attribute.iconifiedByDefault = 2130772233;
			
			BottomNavigationBar.Resource.Attribute.imageButtonStyle = 2130772147;
			
			BottomNavigationBar.Resource.Attribute.indeterminateProgressStyle = 2130772050;
			
			BottomNavigationBar.Resource.Attribute.initialActivityCount = 2130772063;
			
			BottomNavigationBar.Resource.Attribute.insetForeground = 2130772327;
			
			BottomNavigationBar.Resource.Attribute.isLightTheme = 2130772034;
			
			BottomNavigationBar.Resource.Attribute.itemBackground = 2130772324;
			
			BottomNavigationBar.Resource.Attribute.itemIconTint = 2130772322;
			
			BottomNavigationBar.Resource.Attribute.itemPadding = 2130772052;
			
			BottomNavigationBar.Resource.Attribute.itemTextAppearance = 2130772325;
			
			BottomNavigationBar.Resource.Attribute.itemTextColor = 2130772323;
			
			BottomNavigationBar.Resource.Attribute.keylines = 2130772303;
			
			BottomNavigationBar.Resource.Attribute.layout = 2130772232;
			
			BottomNavigationBar.Resource.Attribute.layoutManager = 2130771998;
			
			BottomNavigationBar.Resource.Attribute.layout_anchor = 2130772306;
			
			BottomNavigationBar.Resource.Attribute.layout_anchorGravity = 2130772308;
			
			BottomNavigationBar.Resource.Attribute.layout_behavior = 2130772305;
			
			BottomNavigationBar.Resource.Attribute.layout_collapseMode = 2130772301;
			
			BottomNavigationBar.Resource.Attribute.layout_collapseParallaxMultiplier = 2130772302;
			
			BottomNavigationBar.Resource.Attribute.layout_dodgeInsetEdges = 2130772310;
			
			BottomNavigationBar.Resource.Attribute.layout_insetEdge = 2130772309;
			
			BottomNavigationBar.Resource.Attribute.layout_keyline = 2130772307;
			
			BottomNavigationBar.Resource.Attribute.layout_scrollFlags = 2130772281;
			
			BottomNavigationBar.Resource.Attribute.layout_scrollInterpolator = 2130772282;
			
			BottomNavigationBar.Resource.Attribute.listChoiceBackgroundIndicator = 2130772165;
			
			BottomNavigationBar.Resource.Attribute.listDividerAlertDialog = 2130772127;
			
			BottomNavigationBar.Resource.Attribute.listItemLayout = 2130772069;
			
			BottomNavigationBar.Resource.Attribute.listLayout = 2130772066;
			
			BottomNavigationBar.Resource.Attribute.listMenuViewStyle = 2130772197;
			
			BottomNavigationBar.Resource.Attribute.listPopupWindowStyle = 2130772158;
			
			BottomNavigationBar.Resource.Attribute.listPreferredItemHeight = 2130772152;
			
			BottomNavigationBar.Resource.Attribute.listPreferredItemHeightLarge = 2130772154;
			
			BottomNavigationBar.Resource.Attribute.listPreferredItemHeightSmall = 2130772153;
			
			BottomNavigationBar.Resource.Attribute.listPreferredItemPaddingLeft = 2130772155;
			
			BottomNavigationBar.Resource.Attribute.listPreferredItemPaddingRight = 2130772156;
			
			BottomNavigationBar.Resource.Attribute.logo = 2130772042;
			
			BottomNavigationBar.Resource.Attribute.logoDescription = 2130772270;
			
			BottomNavigationBar.Resource.Attribute.maxActionInlineWidth = 2130772329;
			
			BottomNavigationBar.Resource.Attribute.maxButtonHeight = 2130772264;
			
			BottomNavigationBar.Resource.Attribute.measureWithLargestChild = 2130772213;
			
			BottomNavigationBar.Resource.Attribute.menu = 2130772321;
			
			BottomNavigationBar.Resource.Attribute.multiChoiceItemLayout = 2130772067;
			
			BottomNavigationBar.Resource.Attribute.navigationContentDescription = 2130772269;
			
			BottomNavigationBar.Resource.Attribute.navigationIcon = 2130772268;
			
			BottomNavigationBar.Resource.Attribute.navigationMode = 2130772036;
			
			BottomNavigationBar.Resource.Attribute.overlapAnchor = 2130772228;
			
			BottomNavigationBar.Resource.Attribute.paddingEnd = 2130772274;
			
			BottomNavigationBar.Resource.Attribute.paddingStart = 2130772273;
			
			BottomNavigationBar.Resource.Attribute.panelBackground = 2130772162;
			
			BottomNavigationBar.Resource.Attribute.panelMenuListTheme = 2130772164;
			
			BottomNavigationBar.Resource.Attribute.panelMenuListWidth = 2130772163;
			
			BottomNavigationBar.Resource.Attribute.passwordToggleContentDescription = 2130772357;
			
			BottomNavigationBar.Resource.Attribute.passwordToggleDrawable = 2130772356;
			
			BottomNavigationBar.Resource.Attribute.passwordToggleEnabled = 2130772355;
			
			BottomNavigationBar.Resource.Attribute.passwordToggleTint = 2130772358;
			
			BottomNavigationBar.Resource.Attribute.passwordToggleTintMode = 2130772359;
			
			BottomNavigationBar.Resource.Attribute.popupMenuStyle = 2130772143;
			
			BottomNavigationBar.Resource.Attribute.popupTheme = 2130772061;
			
			BottomNavigationBar.Resource.Attribute.popupWindowStyle = 2130772144;
			
			BottomNavigationBar.Resource.Attribute.preserveIconSpacing = 2130772226;
			
			BottomNavigationBar.Resource.Attribute.pressedTranslationZ = 2130772316;
			
			BottomNavigationBar.Resource.Attribute.progressBarPadding = 2130772051;
			
			BottomNavigationBar.Resource.Attribute.progressBarStyle = 2130772049;
			
			BottomNavigationBar.Resource.Attribute.queryBackground = 2130772243;
			
			BottomNavigationBar.Resource.Attribute.queryHint = 2130772234;
			
			BottomNavigationBar.Resource.Attribute.radioButtonStyle = 2130772190;
			
			BottomNavigationBar.Resource.Attribute.ratingBarStyle = 2130772191;
			
			BottomNavigationBar.Resource.Attribute.ratingBarStyleIndicator = 2130772192;
			
			BottomNavigationBar.Resource.Attribute.ratingBarStyleSmall = 2130772193;
			
			BottomNavigationBar.Resource.Attribute.reverseLayout = 2130772000;
			
			BottomNavigationBar.Resource.Attribute.rippleColor = 2130772314;
			
			BottomNavigationBar.Resource.Attribute.scrimAnimationDuration = 2130772297;
			
			BottomNavigationBar.Resource.Attribute.scrimVisibleHeightTrigger = 2130772296;
			
			BottomNavigationBar.Resource.Attribute.searchHintIcon = 2130772239;
			
			BottomNavigationBar.Resource.Attribute.searchIcon = 2130772238;
			
			BottomNavigationBar.Resource.Attribute.searchViewStyle = 2130772151;
			
			BottomNavigationBar.Resource.Attribute.seekBarStyle = 2130772194;
			
			BottomNavigationBar.Resource.Attribute.selectableItemBackground = 2130772135;
			
			BottomNavigationBar.Resource.Attribute.selectableItemBackgroundBorderless = 2130772136;
			
			BottomNavigationBar.Resource.Attribute.showAsAction = 2130772218;
			
			BottomNavigationBar.Resource.Attribute.showDividers = 2130772214;
			
			BottomNavigationBar.Resource.Attribute.showText = 2130772255;
			
			BottomNavigationBar.Resource.Attribute.singleChoiceItemLayout = 2130772068;
			
			BottomNavigationBar.Resource.Attribute.spanCount = 2130771999;
			
			BottomNavigationBar.Resource.Attribute.spinBars = 2130772206;
			
			BottomNavigationBar.Resource.Attribute.spinnerDropDownItemStyle = 2130772130;
			
			BottomNavigationBar.Resource.Attribute.spinnerStyle = 2130772195;
			
			BottomNavigationBar.Resource.Attribute.splitTrack = 2130772254;
			
			BottomNavigationBar.Resource.Attribute.srcCompat = 2130772071;
			
			BottomNavigationBar.Resource.Attribute.stackFromEnd = 2130772001;
			
			BottomNavigationBar.Resource.Attribute.state_above_anchor = 2130772229;
			
			BottomNavigationBar.Resource.Attribute.state_collapsed = 2130772279;
			
			BottomNavigationBar.Resource.Attribute.state_collapsible = 2130772280;
			
			BottomNavigationBar.Resource.Attribute.statusBarBackground = 2130772304;
			
			BottomNavigationBar.Resource.Attribute.statusBarScrim = 2130772294;
			
			BottomNavigationBar.Resource.Attribute.subMenuArrow = 2130772227;
			
			BottomNavigationBar.Resource.Attribute.submitBackground = 2130772244;
			
			BottomNavigationBar.Resource.Attribute.subtitle = 2130772038;
			
			BottomNavigationBar.Resource.Attribute.subtitleTextAppearance = 2130772257;
			
			BottomNavigationBar.Resource.Attribute.subtitleTextColor = 2130772272;
			
			BottomNavigationBar.Resource.Attribute.subtitleTextStyle = 2130772040;
			
			BottomNavigationBar.Resource.Attribute.suggestionRowLayout = 2130772242;
			
			BottomNavigationBar.Resource.Attribute.switchMinWidth = 2130772252;
			
			BottomNavigationBar.Resource.Attribute.switchPadding = 2130772253;
			
			BottomNavigationBar.Resource.Attribute.switchStyle = 2130772196;
			
			BottomNavigationBar.Resource.Attribute.switchTextAppearance = 2130772251;
			
			BottomNavigationBar.Resource.Attribute.tabBackground = 2130772333;
			
			BottomNavigationBar.Resource.Attribute.tabContentStart = 2130772332;
			
			BottomNavigationBar.Resource.Attribute.tabGravity = 2130772335;
			
			BottomNavigationBar.Resource.Attribute.tabIndicatorColor = 2130772330;
			
			BottomNavigationBar.Resource.Attribute.tabIndicatorHeight = 2130772331;
			
			BottomNavigationBar.Resource.Attribute.tabMaxWidth = 2130772337;
			
			BottomNavigationBar.Resource.Attribute.tabMinWidth = 2130772336;
			
			BottomNavigationBar.Resource.Attribute.tabMode = 2130772334;
			
			BottomNavigationBar.Resource.Attribute.tabPadding = 2130772345;
			
			BottomNavigationBar.Resource.Attribute.tabPaddingBottom = 2130772344;
			
			BottomNavigationBar.Resource.Attribute.tabPaddingEnd = 2130772343;
			
			BottomNavigationBar.Resource.Attribute.tabPaddingStart = 2130772341;
			
			BottomNavigationBar.Resource.Attribute.tabPaddingTop = 2130772342;
			
			BottomNavigationBar.Resource.Attribute.tabSelectedTextColor = 2130772340;
			
			BottomNavigationBar.Resource.Attribute.tabTextAppearance = 2130772338;
			
			BottomNavigationBar.Resource.Attribute.tabTextColor = 2130772339;
			
			BottomNavigationBar.Resource.Attribute.textAllCaps = 2130772077;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceLargePopupMenu = 2130772122;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceListItem = 2130772159;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceListItemSmall = 2130772161;
			
			BottomNavigationBar.Resource.Attribute.textAppearancePopupMenuHeader = 2130772124;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceSearchResultSubtitle = 2130772149;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceSearchResultTitle = 2130772148;
			
			BottomNavigationBar.Resource.Attribute.textAppearanceSmallPopupMenu = 2130772123;
			
			BottomNavigationBar.Resource.Attribute.textColorAlertDialogListItem = 2130772180;
			
			BottomNavigationBar.Resource.Attribute.textColorError = 2130772313;
			
			BottomNavigationBar.Resource.Attribute.textColorSearchUrl = 2130772150;
			
			BottomNavigationBar.Resource.Attribute.theme = 2130772275;
			
			BottomNavigationBar.Resource.Attribute.thickness = 2130772212;
			
			BottomNavigationBar.Resource.Attribute.thumbTextPadding = 2130772250;
			
			BottomNavigationBar.Resource.Attribute.thumbTint = 2130772245;
			
			BottomNavigationBar.Resource.Attribute.thumbTintMode = 2130772246;
			
			BottomNavigationBar.Resource.Attribute.tickMark = 2130772074;
			
			BottomNavigationBar.Resource.Attribute.tickMarkTint = 2130772075;
			
			BottomNavigationBar.Resource.Attribute.tickMarkTintMode = 2130772076;
			
			BottomNavigationBar.Resource.Attribute.title = 2130772035;
			
			BottomNavigationBar.Resource.Attribute.titleEnabled = 2130772300;
			
			BottomNavigationBar.Resource.Attribute.titleMargin = 2130772258;
			
			BottomNavigationBar.Resource.Attribute.titleMarginBottom = 2130772262;
			
			BottomNavigationBar.Resource.Attribute.titleMarginEnd = 2130772260;
			
			BottomNavigationBar.Resource.Attribute.titleMarginStart = 2130772259;
			
			BottomNavigationBar.Resource.Attribute.titleMarginTop = 2130772261;
			
			BottomNavigationBar.Resource.Attribute.titleMargins = 2130772263;
			
			BottomNavigationBar.Resource.Attribute.titleTextAppearance = 2130772256;
			
			BottomNavigationBar.Resource.Attribute.titleTextColor = 2130772271;
			
			BottomNavigationBar.Resource.Attribute.titleTextStyle = 2130772039;
			
			BottomNavigationBar.Resource.Attribute.toolbarId = 2130772295;
			
			BottomNavigationBar.Resource.Attribute.toolbarNavigationButtonStyle = 2130772142;
			
			BottomNavigationBar.Resource.Attribute.toolbarStyle = 2130772141;
			
			BottomNavigationBar.Resource.Attribute.track = 2130772247;
			
			BottomNavigationBar.Resource.Attribute.trackTint = 2130772248;
			
			BottomNavigationBar.Resource.Attribute.trackTintMode = 2130772249;
			
			BottomNavigationBar.Resource.Attribute.useCompatPadding = 2130772318;
			
			BottomNavigationBar.Resource.Attribute.voiceIcon = 2130772240;
			
			BottomNavigationBar.Resource.Attribute.windowActionBar = 2130772084;
			
			BottomNavigationBar.Resource.Attribute.windowActionBarOverlay = 2130772086;
			
			BottomNavigationBar.Resource.Attribute.windowActionModeOverlay = 2130772087;
			
			BottomNavigationBar.Resource.Attribute.windowFixedHeightMajor = 2130772091;
			
			BottomNavigationBar.Resource.Attribute.windowFixedHeightMinor = 2130772089;
			
			BottomNavigationBar.Resource.Attribute.windowFixedWidthMajor = 2130772088;
			
			BottomNavigationBar.Resource.Attribute.windowFixedWidthMinor = 2130772090;
			
			BottomNavigationBar.Resource.Attribute.windowMinWidthMajor = 2130772092;
			
			BottomNavigationBar.Resource.Attribute.windowMinWidthMinor = 2130772093;
			
			BottomNavigationBar.Resource.Attribute.windowNoTitle = 2130772085;
			
			BottomNavigationBar.Resource.Boolean.abc_action_bar_embed_tabs = 2131623936;
			
			BottomNavigationBar.Resource.Boolean.abc_allow_stacked_button_bar = 2131623937;
			
			BottomNavigationBar.Resource.Boolean.abc_config_actionMenuItemAllCaps = 2131623938;
			
			BottomNavigationBar.Resource.Boolean.abc_config_closeDialogWhenTouchOutside = 2131623939;
			
			BottomNavigationBar.Resource.Boolean.abc_config_showMenuShortcutsWhenKeyboardPresent = 2131623940;
			
			BottomNavigationBar.Resource.Boolean.bb_bottom_bar_is_tablet_mode = 2131623941;
			
			BottomNavigationBar.Resource.Color.abc_background_cache_hint_selector_material_dark = 2131361902;
			
			BottomNavigationBar.Resource.Color.abc_background_cache_hint_selector_material_light = 2131361903;
			
			BottomNavigationBar.Resource.Color.abc_btn_colored_borderless_text_material = 2131361904;
			
			BottomNavigationBar.Resource.Color.abc_color_highlight_material = 2131361906;
			
			BottomNavigationBar.Resource.Color.abc_input_method_navigation_guard = 2131361813;
			
			BottomNavigationBar.Resource.Color.abc_primary_text_disable_only_material_dark = 2131361909;
			
			BottomNavigationBar.Resource.Color.abc_primary_text_disable_only_material_light = 2131361910;
			
			BottomNavigationBar.Resource.Color.abc_primary_text_material_dark = 2131361911;
			
			BottomNavigationBar.Resource.Color.abc_primary_text_material_light = 2131361912;
			
			BottomNavigationBar.Resource.Color.abc_search_url_text = 2131361913;
			
			BottomNavigationBar.Resource.Color.abc_search_url_text_normal = 2131361814;
			
			BottomNavigationBar.Resource.Color.abc_search_url_text_pressed = 2131361815;
			
			BottomNavigationBar.Resource.Color.abc_search_url_text_selected = 2131361816;
			
			BottomNavigationBar.Resource.Color.abc_secondary_text_material_dark = 2131361914;
			
			BottomNavigationBar.Resource.Color.abc_secondary_text_material_light = 2131361915;
			
			BottomNavigationBar.Resource.Color.abc_tint_btn_checkable = 2131361916;
			
			BottomNavigationBar.Resource.Color.abc_tint_default = 2131361917;
			
			BottomNavigationBar.Resource.Color.abc_tint_edittext = 2131361918;
			
			BottomNavigationBar.Resource.Color.abc_tint_seek_thumb = 2131361919;
			
			BottomNavigationBar.Resource.Color.abc_tint_spinner = 2131361920;
			
			BottomNavigationBar.Resource.Color.abc_tint_switch_track = 2131361921;
			
			BottomNavigationBar.Resource.Color.accent_material_dark = 2131361817;
			
			BottomNavigationBar.Resource.Color.accent_material_light = 2131361818;
			
			BottomNavigationBar.Resource.Color.background_floating_material_dark = 2131361819;
			
			BottomNavigationBar.Resource.Color.background_floating_material_light = 2131361820;
			
			BottomNavigationBar.Resource.Color.background_material_dark = 2131361821;
			
			BottomNavigationBar.Resource.Color.background_material_light = 2131361822;
			
			BottomNavigationBar.Resource.Color.bb_darkBackgroundColor = 2131361896;
			
			BottomNavigationBar.Resource.Color.bb_darkInActiveBottomBarItemColor = 2131361895;
			
			BottomNavigationBar.Resource.Color.bb_inActiveBottomBarItemColor = 2131361894;
			
			BottomNavigationBar.Resource.Color.bb_tabletRightBorderDark = 2131361897;
			
			BottomNavigationBar.Resource.Color.bright_foreground_disabled_material_dark = 2131361823;
			
			BottomNavigationBar.Resource.Color.bright_foreground_disabled_material_light = 2131361824;
			
			BottomNavigationBar.Resource.Color.bright_foreground_inverse_material_dark = 2131361825;
			
			BottomNavigationBar.Resource.Color.bright_foreground_inverse_material_light = 2131361826;
			
			BottomNavigationBar.Resource.Color.bright_foreground_material_dark = 2131361827;
			
			BottomNavigationBar.Resource.Color.bright_foreground_material_light = 2131361828;
			
			BottomNavigationBar.Resource.Color.button_material_dark = 2131361829;
			
			BottomNavigationBar.Resource.Color.button_material_light = 2131361830;
			
			BottomNavigationBar.Resource.Color.design_error = 2131361926;
			
			BottomNavigationBar.Resource.Color.design_fab_shadow_end_color = 2131361874;
			
			BottomNavigationBar.Resource.Color.design_fab_shadow_mid_color = 2131361875;
			
			BottomNavigationBar.Resource.Color.design_fab_shadow_start_color = 2131361876;
			
			BottomNavigationBar.Resource.Color.design_fab_stroke_end_inner_color = 2131361877;
			
			BottomNavigationBar.Resource.Color.design_fab_stroke_end_outer_color = 2131361878;
			
			BottomNavigationBar.Resource.Color.design_fab_stroke_top_inner_color = 2131361879;
			
			BottomNavigationBar.Resource.Color.design_fab_stroke_top_outer_color = 2131361880;
			
			BottomNavigationBar.Resource.Color.design_snackbar_background_color = 2131361881;
			
			BottomNavigationBar.Resource.Color.design_tint_password_toggle = 2131361927;
			
			BottomNavigationBar.Resource.Color.dim_foreground_disabled_material_dark = 2131361831;
			
			BottomNavigationBar.Resource.Color.dim_foreground_disabled_material_light = 2131361832;
			
			BottomNavigationBar.Resource.Color.dim_foreground_material_dark = 2131361833;
			
			BottomNavigationBar.Resource.Color.dim_foreground_material_light = 2131361834;
			
			BottomNavigationBar.Resource.Color.foreground_material_dark = 2131361836;
			
			BottomNavigationBar.Resource.Color.foreground_material_light = 2131361837;
			
			BottomNavigationBar.Resource.Color.highlighted_text_material_dark = 2131361838;
			
			BottomNavigationBar.Resource.Color.highlighted_text_material_light = 2131361839;
			
			BottomNavigationBar.Resource.Color.material_blue_grey_800 = 2131361840;
			
			BottomNavigationBar.Resource.Color.material_blue_grey_900 = 2131361841;
			
			BottomNavigationBar.Resource.Color.material_blue_grey_950 = 2131361842;
			
			BottomNavigationBar.Resource.Color.material_deep_teal_200 = 2131361843;
			
			BottomNavigationBar.Resource.Color.material_deep_teal_500 = 2131361844;
			
			BottomNavigationBar.Resource.Color.material_grey_100 = 2131361845;
			
			BottomNavigationBar.Resource.Color.material_grey_300 = 2131361846;
			
			BottomNavigationBar.Resource.Color.material_grey_50 = 2131361847;
			
			BottomNavigationBar.Resource.Color.material_grey_600 = 2131361848;
			
			BottomNavigationBar.Resource.Color.material_grey_800 = 2131361849;
			
			BottomNavigationBar.Resource.Color.material_grey_850 = 2131361850;
			
			BottomNavigationBar.Resource.Color.material_grey_900 = 2131361851;
			
			BottomNavigationBar.Resource.Color.primary_dark_material_dark = 2131361852;
			
			BottomNavigationBar.Resource.Color.primary_dark_material_light = 2131361853;
			
			BottomNavigationBar.Resource.Color.primary_material_dark = 2131361854;
			
			BottomNavigationBar.Resource.Color.primary_material_light = 2131361855;
			
			BottomNavigationBar.Resource.Color.primary_text_default_material_dark = 2131361856;
			
			BottomNavigationBar.Resource.Color.primary_text_default_material_light = 2131361857;
			
			BottomNavigationBar.Resource.Color.primary_text_disabled_material_dark = 2131361858;
			
			BottomNavigationBar.Resource.Color.primary_text_disabled_material_light = 2131361859;
			
			BottomNavigationBar.Resource.Color.ripple_material_dark = 2131361860;
			
			BottomNavigationBar.Resource.Color.ripple_material_light = 2131361861;
			
			BottomNavigationBar.Resource.Color.secondary_text_default_material_dark = 2131361862;
			
			BottomNavigationBar.Resource.Color.secondary_text_default_material_light = 2131361863;
			
			BottomNavigationBar.Resource.Color.secondary_text_disabled_material_dark = 2131361864;
			
			BottomNavigationBar.Resource.Color.secondary_text_disabled_material_light = 2131361865;
			
			BottomNavigationBar.Resource.Color.switch_thumb_disabled_material_dark = 2131361866;
			
			BottomNavigationBar.Resource.Color.switch_thumb_disabled_material_light = 2131361867;
			
			BottomNavigationBar.Resource.Color.switch_thumb_material_dark = 2131361928;
			
			BottomNavigationBar.Resource.Color.switch_thumb_material_light = 2131361929;
			
			BottomNavigationBar.Resource.Color.switch_thumb_normal_material_dark = 2131361868;
			
			BottomNavigationBar.Resource.Color.switch_thumb_normal_material_light = 2131361869;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_content_inset_material = 2131427355;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_content_inset_with_nav = 2131427356;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_default_height_material = 2131427344;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_default_padding_end_material = 2131427357;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_default_padding_start_material = 2131427358;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_elevation_material = 2131427360;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_icon_vertical_padding_material = 2131427361;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_overflow_padding_end_material = 2131427362;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_overflow_padding_start_material = 2131427363;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_progress_bar_size = 2131427345;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_stacked_max_height = 2131427364;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_stacked_tab_max_width = 2131427365;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_subtitle_bottom_margin_material = 2131427366;
			
			BottomNavigationBar.Resource.Dimension.abc_action_bar_subtitle_top_margin_material = 2131427367;
			
			BottomNavigationBar.Resource.Dimension.abc_action_button_min_height_material = 2131427368;
			
			BottomNavigationBar.Resource.Dimension.abc_action_button_min_width_material = 2131427369;
			
			BottomNavigationBar.Resource.Dimension.abc_action_button_min_width_overflow_material = 2131427370;
			
			BottomNavigationBar.Resource.Dimension.abc_alert_dialog_button_bar_height = 2131427343;
			
			BottomNavigationBar.Resource.Dimension.abc_button_inset_horizontal_material = 2131427371;
			
			BottomNavigationBar.Resource.Dimension.abc_button_inset_vertical_material = 2131427372;
			
			BottomNavigationBar.Resource.Dimension.abc_button_padding_horizontal_material = 2131427373;
			
			BottomNavigationBar.Resource.Dimension.abc_button_padding_vertical_material = 2131427374;
			
			BottomNavigationBar.Resource.Dimension.abc_cascading_menus_min_smallest_width = 2131427375;
			
			BottomNavigationBar.Resource.Dimension.abc_config_prefDialogWidth = 2131427348;
			
			BottomNavigationBar.Resource.Dimension.abc_control_corner_material = 2131427376;
			
			BottomNavigationBar.Resource.Dimension.abc_control_inset_material = 2131427377;
			
			BottomNavigationBar.Resource.Dimension.abc_control_padding_material = 2131427378;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_fixed_height_major = 2131427349;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_fixed_height_minor = 2131427350;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_fixed_width_major = 2131427351;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_fixed_width_minor = 2131427352;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_min_width_major = 2131427353;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_min_width_minor = 2131427354;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_padding_material = 2131427381;
			
			BottomNavigationBar.Resource.Dimension.abc_dialog_padding_top_material = 2131427382;
			
			BottomNavigationBar.Resource.Dimension.abc_disabled_alpha_material_dark = 2131427384;
			
			BottomNavigationBar.Resource.Dimension.abc_disabled_alpha_material_light = 2131427385;
			
			BottomNavigationBar.Resource.Dimension.abc_dropdownitem_icon_width = 2131427386;
			
			BottomNavigationBar.Resource.Dimension.abc_dropdownitem_text_padding_left = 2131427387;
			
			BottomNavigationBar.Resource.Dimension.abc_dropdownitem_text_padding_right = 2131427388;
			
			BottomNavigationBar.Resource.Dimension.abc_edit_text_inset_bottom_material = 2131427389;
			
			BottomNavigationBar.Resource.Dimension.abc_edit_text_inset_horizontal_material = 2131427390;
			
			BottomNavigationBar.Resource.Dimension.abc_edit_text_inset_top_material = 2131427391;
			
			BottomNavigationBar.Resource.Dimension.abc_floating_window_z = 2131427392;
			
			BottomNavigationBar.Resource.Dimension.abc_list_item_padding_horizontal_material = 2131427393;
			
			BottomNavigationBar.Resource.Dimension.abc_panel_menu_list_width = 2131427394;
			
			BottomNavigationBar.Resource.Dimension.abc_progress_bar_height_material = 2131427395;
			
			BottomNavigationBar.Resource.Dimension.abc_search_view_preferred_height = 2131427396;
			
			BottomNavigationBar.Resource.Dimension.abc_search_view_preferred_width = 2131427397;
			
			BottomNavigationBar.Resource.Dimension.abc_seekbar_track_background_height_material = 2131427398;
			
			BottomNavigationBar.Resource.Dimension.abc_seekbar_track_progress_height_material = 2131427399;
			
			BottomNavigationBar.Resource.Dimension.abc_select_dialog_padding_start_material = 2131427400;
			
			BottomNavigationBar.Resource.Dimension.abc_switch_padding = 2131427359;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_body_1_material = 2131427401;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_body_2_material = 2131427402;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_button_material = 2131427403;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_caption_material = 2131427404;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_display_1_material = 2131427405;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_display_2_material = 2131427406;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_display_3_material = 2131427407;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_display_4_material = 2131427408;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_headline_material = 2131427409;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_large_material = 2131427410;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_medium_material = 2131427411;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_menu_header_material = 2131427412;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_menu_material = 2131427413;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_small_material = 2131427414;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_subhead_material = 2131427415;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_subtitle_material_toolbar = 2131427346;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_title_material = 2131427416;
			
			BottomNavigationBar.Resource.Dimension.abc_text_size_title_material_toolbar = 2131427347;
			
			BottomNavigationBar.Resource.Dimension.activity_horizontal_margin = 2131427492;
			
			BottomNavigationBar.Resource.Dimension.activity_vertical_margin = 2131427493;
			
			BottomNavigationBar.Resource.Dimension.bb_height = 2131427495;
			
			BottomNavigationBar.Resource.Dimension.bottom_bar_elevation = 2131427494;
			
			BottomNavigationBar.Resource.Dimension.design_appbar_elevation = 2131427442;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_active_item_max_width = 2131427443;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_active_text_size = 2131427444;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_height = 2131427446;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_item_max_width = 2131427447;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_margin = 2131427449;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_navigation_text_size = 2131427451;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_sheet_modal_elevation = 2131427452;
			
			BottomNavigationBar.Resource.Dimension.design_bottom_sheet_peek_height_min = 2131427453;
			
			BottomNavigationBar.Resource.Dimension.design_fab_border_width = 2131427454;
			
			BottomNavigationBar.Resource.Dimension.design_fab_elevation = 2131427455;
			
			BottomNavigationBar.Resource.Dimension.design_fab_image_size = 2131427456;
			
			BottomNavigationBar.Resource.Dimension.design_fab_size_mini = 2131427457;
			
			BottomNavigationBar.Resource.Dimension.design_fab_size_normal = 2131427458;
			
			BottomNavigationBar.Resource.Dimension.design_fab_translation_z_pressed = 2131427459;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_elevation = 2131427460;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_icon_padding = 2131427461;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_icon_size = 2131427462;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_max_width = 2131427434;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_padding_bottom = 2131427463;
			
			BottomNavigationBar.Resource.Dimension.design_navigation_separator_vertical_padding = 2131427464;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_action_inline_max_width = 2131427435;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_background_corner_radius = 2131427436;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_elevation = 2131427465;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_extra_spacing_horizontal = 2131427437;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_max_width = 2131427438;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_min_width = 2131427439;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_padding_horizontal = 2131427466;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_padding_vertical = 2131427467;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_padding_vertical_2lines = 2131427440;
			
			BottomNavigationBar.Resource.Dimension.design_snackbar_text_size = 2131427468;
			
			BottomNavigationBar.Resource.Dimension.design_tab_max_width = 2131427469;
			
			BottomNavigationBar.Resource.Dimension.design_tab_scrollable_min_width = 2131427441;
			
			BottomNavigationBar.Resource.Dimension.design_tab_text_size = 2131427470;
			
			BottomNavigationBar.Resource.Dimension.design_tab_text_size_2line = 2131427471;
			
			BottomNavigationBar.Resource.Dimension.disabled_alpha_material_dark = 2131427417;
			
			BottomNavigationBar.Resource.Dimension.disabled_alpha_material_light = 2131427418;
			
			BottomNavigationBar.Resource.Dimension.highlight_alpha_material_colored = 2131427419;
			
			BottomNavigationBar.Resource.Dimension.highlight_alpha_material_dark = 2131427420;
			
			BottomNavigationBar.Resource.Dimension.highlight_alpha_material_light = 2131427421;
			
			BottomNavigationBar.Resource.Dimension.item_touch_helper_max_drag_scroll_per_frame = 2131427331;
			
			BottomNavigationBar.Resource.Dimension.item_touch_helper_swipe_escape_max_velocity = 2131427332;
			
			BottomNavigationBar.Resource.Dimension.item_touch_helper_swipe_escape_velocity = 2131427333;
			
			BottomNavigationBar.Resource.Dimension.notification_large_icon_height = 2131427484;
			
			BottomNavigationBar.Resource.Dimension.notification_large_icon_width = 2131427485;
			
			BottomNavigationBar.Resource.Dimension.notification_subtext_size = 2131427489;
			
			BottomNavigationBar.Resource.Drawable.abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			BottomNavigationBar.Resource.Drawable.abc_action_bar_item_background_material = 2130837505;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_borderless_material = 2130837506;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_check_material = 2130837507;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_colored_material = 2130837510;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_default_mtrl_shape = 2130837511;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_radio_material = 2130837512;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			BottomNavigationBar.Resource.Drawable.abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			BottomNavigationBar.Resource.Drawable.abc_cab_background_internal_bg = 2130837517;
			
			BottomNavigationBar.Resource.Drawable.abc_cab_background_top_material = 2130837518;
			
			BottomNavigationBar.Resource.Drawable.abc_cab_background_top_mtrl_alpha = 2130837519;
			
			BottomNavigationBar.Resource.Drawable.abc_control_background_material = 2130837520;
			
			BottomNavigationBar.Resource.Drawable.abc_dialog_material_background = 2130837521;
			
			BottomNavigationBar.Resource.Drawable.abc_edit_text_material = 2130837522;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_ab_back_material = 2130837523;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_arrow_drop_right_black_24dp = 2130837524;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_clear_material = 2130837525;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_go_search_api_material = 2130837527;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_overflow_material = 2130837530;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_search_api_material = 2130837534;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_black_16dp = 2130837535;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_black_36dp = 2130837536;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_black_48dp = 2130837537;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_half_black_16dp = 2130837538;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_half_black_36dp = 2130837539;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_star_half_black_48dp = 2130837540;
			
			BottomNavigationBar.Resource.Drawable.abc_ic_voice_search_api_material = 2130837541;
			
			BottomNavigationBar.Resource.Drawable.abc_item_background_holo_dark = 2130837542;
			
			BottomNavigationBar.Resource.Drawable.abc_item_background_holo_light = 2130837543;
			
			BottomNavigationBar.Resource.Drawable.abc_list_divider_mtrl_alpha = 2130837544;
			
			BottomNavigationBar.Resource.Drawable.abc_list_focused_holo = 2130837545;
			
			BottomNavigationBar.Resource.Drawable.abc_list_longpressed_holo = 2130837546;
			
			BottomNavigationBar.Resource.Drawable.abc_list_pressed_holo_dark = 2130837547;
			
			BottomNavigationBar.Resource.Drawable.abc_list_pressed_holo_light = 2130837548;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_background_transition_holo_dark = 2130837549;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_background_transition_holo_light = 2130837550;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_disabled_holo_dark = 2130837551;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_disabled_holo_light = 2130837552;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_holo_dark = 2130837553;
			
			BottomNavigationBar.Resource.Drawable.abc_list_selector_holo_light = 2130837554;
			
			BottomNavigationBar.Resource.Drawable.abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			BottomNavigationBar.Resource.Drawable.abc_popup_background_mtrl_mult = 2130837556;
			
			BottomNavigationBar.Resource.Drawable.abc_ratingbar_indicator_material = 2130837557;
			
			BottomNavigationBar.Resource.Drawable.abc_ratingbar_material = 2130837558;
			
			BottomNavigationBar.Resource.Drawable.abc_ratingbar_small_material = 2130837559;
			
			BottomNavigationBar.Resource.Drawable.abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			BottomNavigationBar.Resource.Drawable.abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			BottomNavigationBar.Resource.Drawable.abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			BottomNavigationBar.Resource.Drawable.abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			BottomNavigationBar.Resource.Drawable.abc_scrubber_track_mtrl_alpha = 2130837564;
			
			BottomNavigationBar.Resource.Drawable.abc_seekbar_thumb_material = 2130837565;
			
			BottomNavigationBar.Resource.Drawable.abc_seekbar_tick_mark_material = 2130837566;
			
			BottomNavigationBar.Resource.Drawable.abc_seekbar_track_material = 2130837567;
			
			BottomNavigationBar.Resource.Drawable.abc_spinner_mtrl_am_alpha = 2130837568;
			
			BottomNavigationBar.Resource.Drawable.abc_spinner_textfield_background_material = 2130837569;
			
			BottomNavigationBar.Resource.Drawable.abc_switch_thumb_material = 2130837570;
			
			BottomNavigationBar.Resource.Drawable.abc_switch_track_mtrl_alpha = 2130837571;
			
			BottomNavigationBar.Resource.Drawable.abc_tab_indicator_material = 2130837572;
			
			BottomNavigationBar.Resource.Drawable.abc_tab_indicator_mtrl_alpha = 2130837573;
			
			BottomNavigationBar.Resource.Drawable.abc_text_cursor_material = 2130837574;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_left_mtrl_dark = 2130837575;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_left_mtrl_light = 2130837576;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_middle_mtrl_dark = 2130837577;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_middle_mtrl_light = 2130837578;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_right_mtrl_dark = 2130837579;
			
			BottomNavigationBar.Resource.Drawable.abc_text_select_handle_right_mtrl_light = 2130837580;
			
			BottomNavigationBar.Resource.Drawable.abc_textfield_activated_mtrl_alpha = 2130837581;
			
			BottomNavigationBar.Resource.Drawable.abc_textfield_default_mtrl_alpha = 2130837582;
			
			BottomNavigationBar.Resource.Drawable.abc_textfield_search_activated_mtrl_alpha = 2130837583;
			
			BottomNavigationBar.Resource.Drawable.abc_textfield_search_default_mtrl_alpha = 2130837584;
			
			BottomNavigationBar.Resource.Drawable.abc_textfield_search_material = 2130837585;
			
			BottomNavigationBar.Resource.Drawable.abc_vector_test = 2130837586;
			
			BottomNavigationBar.Resource.Drawable.bb_bottom_bar_top_shadow = 2130837610;
			
			BottomNavigationBar.Resource.Drawable.design_fab_background = 2130837667;
			
			BottomNavigationBar.Resource.Drawable.design_ic_visibility = 2130837668;
			
			BottomNavigationBar.Resource.Drawable.design_snackbar_background = 2130837671;
			
			BottomNavigationBar.Resource.Drawable.navigation_empty_icon = 2130837902;
			
			BottomNavigationBar.Resource.Drawable.notification_template_icon_bg = 2130837943;
			
			BottomNavigationBar.Resource.Id.action0 = 2131493295;
			
			BottomNavigationBar.Resource.Id.action_bar = 2131492999;
			
			BottomNavigationBar.Resource.Id.action_bar_activity_content = 2131492865;
			
			BottomNavigationBar.Resource.Id.action_bar_container = 2131492998;
			
			BottomNavigationBar.Resource.Id.action_bar_root = 2131492994;
			
			BottomNavigationBar.Resource.Id.action_bar_spinner = 2131492866;
			
			BottomNavigationBar.Resource.Id.action_bar_subtitle = 2131492966;
			
			BottomNavigationBar.Resource.Id.action_bar_title = 2131492965;
			
			BottomNavigationBar.Resource.Id.action_context_bar = 2131493000;
			
			BottomNavigationBar.Resource.Id.action_divider = 2131493299;
			
			BottomNavigationBar.Resource.Id.action_menu_divider = 2131492867;
			
			BottomNavigationBar.Resource.Id.action_menu_presenter = 2131492868;
			
			BottomNavigationBar.Resource.Id.action_mode_bar = 2131492996;
			
			BottomNavigationBar.Resource.Id.action_mode_bar_stub = 2131492995;
			
			BottomNavigationBar.Resource.Id.action_mode_close_button = 2131492967;
			
			BottomNavigationBar.Resource.Id.activity_chooser_view_content = 2131492968;
			
			BottomNavigationBar.Resource.Id.add = 2131492921;
			
			BottomNavigationBar.Resource.Id.alertTitle = 2131492987;
			
			BottomNavigationBar.Resource.Id.all = 2131492957;
			
			BottomNavigationBar.Resource.Id.always = 2131492933;
			
			BottomNavigationBar.Resource.Id.auto = 2131492902;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_background_overlay = 2131493037;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_background_view = 2131493036;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_icon = 2131493040;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_item_container = 2131493038;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_outer_container = 2131493034;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_shadow = 2131493035;
			
			BottomNavigationBar.Resource.Id.bb_bottom_bar_title = 2131493041;
			
			BottomNavigationBar.Resource.Id.bb_tablet_right_border = 2131493039;
			
			BottomNavigationBar.Resource.Id.bb_user_content_container = 2131493033;
			
			BottomNavigationBar.Resource.Id.beginning = 2131492924;
			
			BottomNavigationBar.Resource.Id.bottom = 2131492938;
			
			BottomNavigationBar.Resource.Id.buttonPanel = 2131492974;
			
			BottomNavigationBar.Resource.Id.cancel_action = 2131493296;
			
			BottomNavigationBar.Resource.Id.center = 2131492945;
			
			BottomNavigationBar.Resource.Id.center_horizontal = 2131492946;
			
			BottomNavigationBar.Resource.Id.center_vertical = 2131492947;
			
			BottomNavigationBar.Resource.Id.checkbox = 2131492990;
			
			BottomNavigationBar.Resource.Id.chronometer = 2131493304;
			
			BottomNavigationBar.Resource.Id.clip_horizontal = 2131492954;
			
			BottomNavigationBar.Resource.Id.clip_vertical = 2131492955;
			
			BottomNavigationBar.Resource.Id.collapseActionView = 2131492934;
			
			BottomNavigationBar.Resource.Id.contentPanel = 2131492977;
			
			BottomNavigationBar.Resource.Id.custom = 2131492984;
			
			BottomNavigationBar.Resource.Id.customPanel = 2131492983;
			
			BottomNavigationBar.Resource.Id.decor_content_parent = 2131492997;
			
			BottomNavigationBar.Resource.Id.default_activity_button = 2131492971;
			
			BottomNavigationBar.Resource.Id.design_bottom_sheet = 2131493186;
			
			BottomNavigationBar.Resource.Id.design_menu_item_action_area = 2131493193;
			
			BottomNavigationBar.Resource.Id.design_menu_item_action_area_stub = 2131493192;
			
			BottomNavigationBar.Resource.Id.design_menu_item_text = 2131493191;
			
			BottomNavigationBar.Resource.Id.design_navigation_view = 2131493190;
			
			BottomNavigationBar.Resource.Id.disableHome = 2131492910;
			
			BottomNavigationBar.Resource.Id.edit_query = 2131493001;
			
			BottomNavigationBar.Resource.Id.end = 2131492925;
			
			BottomNavigationBar.Resource.Id.end_padder = 2131493310;
			
			BottomNavigationBar.Resource.Id.enterAlways = 2131492940;
			
			BottomNavigationBar.Resource.Id.enterAlwaysCollapsed = 2131492941;
			
			BottomNavigationBar.Resource.Id.exitUntilCollapsed = 2131492942;
			
			BottomNavigationBar.Resource.Id.expand_activities_button = 2131492969;
			
			BottomNavigationBar.Resource.Id.expanded_menu = 2131492989;
			
			BottomNavigationBar.Resource.Id.fill = 2131492905;
			
			BottomNavigationBar.Resource.Id.fill_horizontal = 2131492956;
			
			BottomNavigationBar.Resource.Id.fill_vertical = 2131492948;
			
			BottomNavigationBar.Resource.Id.@fixed = 2131492959;
			
			BottomNavigationBar.Resource.Id.home = 2131492869;
			
			BottomNavigationBar.Resource.Id.homeAsUp = 2131492911;
			
			BottomNavigationBar.Resource.Id.icon = 2131492973;
			
			BottomNavigationBar.Resource.Id.ifRoom = 2131492935;
			
			BottomNavigationBar.Resource.Id.image = 2131492970;
			
			BottomNavigationBar.Resource.Id.info = 2131493305;
			
			BottomNavigationBar.Resource.Id.item_touch_helper_previous_elevation = 2131492864;
			
			BottomNavigationBar.Resource.Id.left = 2131492949;
			
			BottomNavigationBar.Resource.Id.line1 = 2131492887;
			
			BottomNavigationBar.Resource.Id.line3 = 2131492888;
			
			BottomNavigationBar.Resource.Id.listMode = 2131492908;
			
			BottomNavigationBar.Resource.Id.list_item = 2131492972;
			
			BottomNavigationBar.Resource.Id.media_actions = 2131493298;
			
			BottomNavigationBar.Resource.Id.middle = 2131492926;
			
			BottomNavigationBar.Resource.Id.mini = 2131492958;
			
			BottomNavigationBar.Resource.Id.multiply = 2131492916;
			
			BottomNavigationBar.Resource.Id.navigation_header_container = 2131493189;
			
			BottomNavigationBar.Resource.Id.never = 2131492936;
			
			BottomNavigationBar.Resource.Id.none = 2131492893;
			
			BottomNavigationBar.Resource.Id.normal = 2131492894;
			
			BottomNavigationBar.Resource.Id.parallax = 2131492952;
			
			BottomNavigationBar.Resource.Id.parentPanel = 2131492976;
			
			BottomNavigationBar.Resource.Id.pin = 2131492953;
			
			BottomNavigationBar.Resource.Id.progress_circular = 2131492870;
			
			BottomNavigationBar.Resource.Id.progress_horizontal = 2131492871;
			
			BottomNavigationBar.Resource.Id.radio = 2131492992;
			
			BottomNavigationBar.Resource.Id.right = 2131492950;
			
			BottomNavigationBar.Resource.Id.screen = 2131492917;
			
			BottomNavigationBar.Resource.Id.scroll = 2131492943;
			
			BottomNavigationBar.Resource.Id.scrollIndicatorDown = 2131492982;
			
			BottomNavigationBar.Resource.Id.scrollIndicatorUp = 2131492978;
			
			BottomNavigationBar.Resource.Id.scrollView = 2131492979;
			
			BottomNavigationBar.Resource.Id.scrollable = 2131492960;
			
			BottomNavigationBar.Resource.Id.search_badge = 2131493003;
			
			BottomNavigationBar.Resource.Id.search_bar = 2131493002;
			
			BottomNavigationBar.Resource.Id.search_button = 2131493004;
			
			BottomNavigationBar.Resource.Id.search_close_btn = 2131493009;
			
			BottomNavigationBar.Resource.Id.search_edit_frame = 2131493005;
			
			BottomNavigationBar.Resource.Id.search_go_btn = 2131493011;
			
			BottomNavigationBar.Resource.Id.search_mag_icon = 2131493006;
			
			BottomNavigationBar.Resource.Id.search_plate = 2131493007;
			
			BottomNavigationBar.Resource.Id.search_src_text = 2131493008;
			
			BottomNavigationBar.Resource.Id.search_voice_btn = 2131493012;
			
			BottomNavigationBar.Resource.Id.select_dialog_listview = 2131493013;
			
			BottomNavigationBar.Resource.Id.shortcut = 2131492991;
			
			BottomNavigationBar.Resource.Id.showCustom = 2131492912;
			
			BottomNavigationBar.Resource.Id.showHome = 2131492913;
			
			BottomNavigationBar.Resource.Id.showTitle = 2131492914;
			
			BottomNavigationBar.Resource.Id.snackbar_action = 2131493188;
			
			BottomNavigationBar.Resource.Id.snackbar_text = 2131493187;
			
			BottomNavigationBar.Resource.Id.snap = 2131492944;
			
			BottomNavigationBar.Resource.Id.spacer = 2131492975;
			
			BottomNavigationBar.Resource.Id.split_action_bar = 2131492872;
			
			BottomNavigationBar.Resource.Id.src_atop = 2131492918;
			
			BottomNavigationBar.Resource.Id.src_in = 2131492919;
			
			BottomNavigationBar.Resource.Id.src_over = 2131492920;
			
			BottomNavigationBar.Resource.Id.start = 2131492951;
			
			BottomNavigationBar.Resource.Id.status_bar_latest_event_content = 2131493297;
			
			BottomNavigationBar.Resource.Id.submenuarrow = 2131492993;
			
			BottomNavigationBar.Resource.Id.submit_area = 2131493010;
			
			BottomNavigationBar.Resource.Id.tabMode = 2131492909;
			
			BottomNavigationBar.Resource.Id.text = 2131492889;
			
			BottomNavigationBar.Resource.Id.text2 = 2131492890;
			
			BottomNavigationBar.Resource.Id.textSpacerNoButtons = 2131492981;
			
			BottomNavigationBar.Resource.Id.text_input_password_toggle = 2131493194;
			
			BottomNavigationBar.Resource.Id.time = 2131493303;
			
			BottomNavigationBar.Resource.Id.title = 2131492891;
			
			BottomNavigationBar.Resource.Id.title_template = 2131492986;
			
			BottomNavigationBar.Resource.Id.top = 2131492939;
			
			BottomNavigationBar.Resource.Id.topPanel = 2131492985;
			
			BottomNavigationBar.Resource.Id.touch_outside = 2131493185;
			
			BottomNavigationBar.Resource.Id.up = 2131492873;
			
			BottomNavigationBar.Resource.Id.useLogo = 2131492915;
			
			BottomNavigationBar.Resource.Id.view_offset_helper = 2131492886;
			
			BottomNavigationBar.Resource.Id.withText = 2131492937;
			
			BottomNavigationBar.Resource.Id.wrap_content = 2131492923;
			
			BottomNavigationBar.Resource.Integer.abc_config_activityDefaultDur = 2131296260;
			
			BottomNavigationBar.Resource.Integer.abc_config_activityShortDur = 2131296261;
			
			BottomNavigationBar.Resource.Integer.app_bar_elevation_anim_duration = 2131296265;
			
			BottomNavigationBar.Resource.Integer.bottom_sheet_slide_duration = 2131296266;
			
			BottomNavigationBar.Resource.Integer.cancel_button_image_alpha = 2131296262;
			
			BottomNavigationBar.Resource.Integer.design_snackbar_text_max_lines = 2131296264;
			
			BottomNavigationBar.Resource.Integer.status_bar_notification_info_maxnum = 2131296269;
			
			BottomNavigationBar.Resource.Layout.abc_action_bar_title_item = 2130903040;
			
			BottomNavigationBar.Resource.Layout.abc_action_bar_up_container = 2130903041;
			
			BottomNavigationBar.Resource.Layout.abc_action_bar_view_list_nav_layout = 2130903042;
			
			BottomNavigationBar.Resource.Layout.abc_action_menu_item_layout = 2130903043;
			
			BottomNavigationBar.Resource.Layout.abc_action_menu_layout = 2130903044;
			
			BottomNavigationBar.Resource.Layout.abc_action_mode_bar = 2130903045;
			
			BottomNavigationBar.Resource.Layout.abc_action_mode_close_item_material = 2130903046;
			
			BottomNavigationBar.Resource.Layout.abc_activity_chooser_view = 2130903047;
			
			BottomNavigationBar.Resource.Layout.abc_activity_chooser_view_list_item = 2130903048;
			
			BottomNavigationBar.Resource.Layout.abc_alert_dialog_button_bar_material = 2130903049;
			
			BottomNavigationBar.Resource.Layout.abc_alert_dialog_material = 2130903050;
			
			BottomNavigationBar.Resource.Layout.abc_dialog_title_material = 2130903052;
			
			BottomNavigationBar.Resource.Layout.abc_expanded_menu_layout = 2130903053;
			
			BottomNavigationBar.Resource.Layout.abc_list_menu_item_checkbox = 2130903054;
			
			BottomNavigationBar.Resource.Layout.abc_list_menu_item_icon = 2130903055;
			
			BottomNavigationBar.Resource.Layout.abc_list_menu_item_layout = 2130903056;
			
			BottomNavigationBar.Resource.Layout.abc_list_menu_item_radio = 2130903057;
			
			BottomNavigationBar.Resource.Layout.abc_popup_menu_header_item_layout = 2130903058;
			
			BottomNavigationBar.Resource.Layout.abc_popup_menu_item_layout = 2130903059;
			
			BottomNavigationBar.Resource.Layout.abc_screen_content_include = 2130903060;
			
			BottomNavigationBar.Resource.Layout.abc_screen_simple = 2130903061;
			
			BottomNavigationBar.Resource.Layout.abc_screen_simple_overlay_action_mode = 2130903062;
			
			BottomNavigationBar.Resource.Layout.abc_screen_toolbar = 2130903063;
			
			BottomNavigationBar.Resource.Layout.abc_search_dropdown_item_icons_2line = 2130903064;
			
			BottomNavigationBar.Resource.Layout.abc_search_view = 2130903065;
			
			BottomNavigationBar.Resource.Layout.abc_select_dialog_material = 2130903066;
			
			BottomNavigationBar.Resource.Layout.bb_bottom_bar_item_container = 2130903072;
			
			BottomNavigationBar.Resource.Layout.bb_bottom_bar_item_container_tablet = 2130903073;
			
			BottomNavigationBar.Resource.Layout.bb_bottom_bar_item_fixed = 2130903074;
			
			BottomNavigationBar.Resource.Layout.bb_bottom_bar_item_fixed_tablet = 2130903075;
			
			BottomNavigationBar.Resource.Layout.bb_bottom_bar_item_shifting = 2130903076;
			
			BottomNavigationBar.Resource.Layout.design_bottom_sheet_dialog = 2130903090;
			
			BottomNavigationBar.Resource.Layout.design_layout_snackbar = 2130903091;
			
			BottomNavigationBar.Resource.Layout.design_layout_snackbar_include = 2130903092;
			
			BottomNavigationBar.Resource.Layout.design_layout_tab_icon = 2130903093;
			
			BottomNavigationBar.Resource.Layout.design_layout_tab_text = 2130903094;
			
			BottomNavigationBar.Resource.Layout.design_menu_item_action_area = 2130903095;
			
			BottomNavigationBar.Resource.Layout.design_navigation_item = 2130903096;
			
			BottomNavigationBar.Resource.Layout.design_navigation_item_header = 2130903097;
			
			BottomNavigationBar.Resource.Layout.design_navigation_item_separator = 2130903098;
			
			BottomNavigationBar.Resource.Layout.design_navigation_item_subheader = 2130903099;
			
			BottomNavigationBar.Resource.Layout.design_navigation_menu = 2130903100;
			
			BottomNavigationBar.Resource.Layout.design_navigation_menu_item = 2130903101;
			
			BottomNavigationBar.Resource.Layout.design_text_input_password_icon = 2130903102;
			
			BottomNavigationBar.Resource.Layout.notification_media_action = 2130903132;
			
			BottomNavigationBar.Resource.Layout.notification_media_cancel_action = 2130903133;
			
			BottomNavigationBar.Resource.Layout.notification_template_big_media = 2130903134;
			
			BottomNavigationBar.Resource.Layout.notification_template_big_media_narrow = 2130903136;
			
			BottomNavigationBar.Resource.Layout.notification_template_media = 2130903141;
			
			BottomNavigationBar.Resource.Layout.notification_template_part_chronometer = 2130903143;
			
			BottomNavigationBar.Resource.Layout.notification_template_part_time = 2130903144;
			
			BottomNavigationBar.Resource.Layout.select_dialog_item_material = 2130903150;
			
			BottomNavigationBar.Resource.Layout.select_dialog_multichoice_material = 2130903151;
			
			BottomNavigationBar.Resource.Layout.select_dialog_singlechoice_material = 2130903152;
			
			BottomNavigationBar.Resource.Layout.support_simple_spinner_dropdown_item = 2130903159;
			
			BottomNavigationBar.Resource.String.abc_action_bar_home_description = 2131230772;
			
			BottomNavigationBar.Resource.String.abc_action_bar_home_description_format = 2131230773;
			
			BottomNavigationBar.Resource.String.abc_action_bar_home_subtitle_description_format = 2131230774;
			
			BottomNavigationBar.Resource.String.abc_action_bar_up_description = 2131230775;
			
			BottomNavigationBar.Resource.String.abc_action_menu_overflow_description = 2131230776;
			
			BottomNavigationBar.Resource.String.abc_action_mode_done = 2131230777;
			
			BottomNavigationBar.Resource.String.abc_activity_chooser_view_see_all = 2131230778;
			
			BottomNavigationBar.Resource.String.abc_activitychooserview_choose_application = 2131230779;
			
			BottomNavigationBar.Resource.String.abc_capital_off = 2131230780;
			
			BottomNavigationBar.Resource.String.abc_capital_on = 2131230781;
			
			BottomNavigationBar.Resource.String.abc_font_family_body_1_material = 2131230793;
			
			BottomNavigationBar.Resource.String.abc_font_family_body_2_material = 2131230794;
			
			BottomNavigationBar.Resource.String.abc_font_family_button_material = 2131230795;
			
			BottomNavigationBar.Resource.String.abc_font_family_caption_material = 2131230796;
			
			BottomNavigationBar.Resource.String.abc_font_family_display_1_material = 2131230797;
			
			BottomNavigationBar.Resource.String.abc_font_family_display_2_material = 2131230798;
			
			BottomNavigationBar.Resource.String.abc_font_family_display_3_material = 2131230799;
			
			BottomNavigationBar.Resource.String.abc_font_family_display_4_material = 2131230800;
			
			BottomNavigationBar.Resource.String.abc_font_family_headline_material = 2131230801;
			
			BottomNavigationBar.Resource.String.abc_font_family_menu_material = 2131230802;
			
			BottomNavigationBar.Resource.String.abc_font_family_subhead_material = 2131230803;
			
			BottomNavigationBar.Resource.String.abc_font_family_title_material = 2131230804;
			
			BottomNavigationBar.Resource.String.abc_search_hint = 2131230782;
			
			BottomNavigationBar.Resource.String.abc_searchview_description_clear = 2131230783;
			
			BottomNavigationBar.Resource.String.abc_searchview_description_query = 2131230784;
			
			BottomNavigationBar.Resource.String.abc_searchview_description_search = 2131230785;
			
			BottomNavigationBar.Resource.String.abc_searchview_description_submit = 2131230786;
			
			BottomNavigationBar.Resource.String.abc_searchview_description_voice = 2131230787;
			
			BottomNavigationBar.Resource.String.abc_shareactionprovider_share_with = 2131230788;
			
			BottomNavigationBar.Resource.String.abc_shareactionprovider_share_with_application = 2131230789;
			
			BottomNavigationBar.Resource.String.abc_toolbar_collapse_description = 2131230790;
			
			BottomNavigationBar.Resource.String.app_name = 2131230902;
			
			BottomNavigationBar.Resource.String.appbar_scrolling_view_behavior = 2131230805;
			
			BottomNavigationBar.Resource.String.bottom_sheet_behavior = 2131230806;
			
			BottomNavigationBar.Resource.String.character_counter_pattern = 2131230807;
			
			BottomNavigationBar.Resource.String.search_menu_title = 2131230791;
			
			BottomNavigationBar.Resource.String.status_bar_notification_info_overflow = 2131230792;
			
			BottomNavigationBar.Resource.Style.AlertDialog_AppCompat = 2131558572;
			
			BottomNavigationBar.Resource.Style.AlertDialog_AppCompat_Light = 2131558573;
			
			BottomNavigationBar.Resource.Style.Animation_AppCompat_Dialog = 2131558574;
			
			BottomNavigationBar.Resource.Style.Animation_AppCompat_DropDownUp = 2131558575;
			
			BottomNavigationBar.Resource.Style.Animation_Design_BottomSheetDialog = 2131558776;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarBadge_Text = 2131558819;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem = 2131558812;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_Fixed = 2131558813;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_Fixed_TitleAppearance = 2131558815;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_Shifting = 2131558816;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_Shifting_TitleAppearance = 2131558817;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_Tablet = 2131558818;
			
			BottomNavigationBar.Resource.Style.BB_BottomBarItem_TitleStyle = 2131558814;
			
			BottomNavigationBar.Resource.Style.Base_AlertDialog_AppCompat = 2131558577;
			
			BottomNavigationBar.Resource.Style.Base_AlertDialog_AppCompat_Light = 2131558578;
			
			BottomNavigationBar.Resource.Style.Base_Animation_AppCompat_Dialog = 2131558579;
			
			BottomNavigationBar.Resource.Style.Base_Animation_AppCompat_DropDownUp = 2131558580;
			
			BottomNavigationBar.Resource.Style.Base_DialogWindowTitle_AppCompat = 2131558582;
			
			BottomNavigationBar.Resource.Style.Base_DialogWindowTitleBackground_AppCompat = 2131558583;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat = 2131558472;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Body1 = 2131558473;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Body2 = 2131558474;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Button = 2131558454;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Caption = 2131558475;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Display1 = 2131558476;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Display2 = 2131558477;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Display3 = 2131558478;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Display4 = 2131558479;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Headline = 2131558480;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Inverse = 2131558426;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Large = 2131558481;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Large_Inverse = 2131558427;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131558482;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131558483;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Medium = 2131558484;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Medium_Inverse = 2131558428;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Menu = 2131558485;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_SearchResult = 2131558584;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131558486;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_SearchResult_Title = 2131558487;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Small = 2131558488;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Small_Inverse = 2131558429;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Subhead = 2131558489;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Subhead_Inverse = 2131558430;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Title = 2131558490;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Title_Inverse = 2131558431;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131558557;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131558491;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131558492;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131558493;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131558494;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131558495;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131558496;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_Button = 2131558497;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131558558;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131558586;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131558498;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131558499;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131558500;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_Switch = 2131558501;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131558502;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131558587;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131558503;
			
			BottomNavigationBar.Resource.Style.Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131558504;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat = 2131558505;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_CompactMenu = 2131558588;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Dialog = 2131558432;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Dialog_Alert = 2131558433;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Dialog_FixedSize = 2131558589;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Dialog_MinWidth = 2131558434;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_DialogWhenLarge = 2131558416;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light = 2131558506;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_DarkActionBar = 2131558590;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_Dialog = 2131558435;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_Dialog_Alert = 2131558436;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131558591;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131558437;
			
			BottomNavigationBar.Resource.Style.Base_Theme_AppCompat_Light_DialogWhenLarge = 2131558417;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat = 2131558592;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_ActionBar = 2131558593;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_Dark = 2131558594;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131558595;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_Dialog = 2131558438;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_Dialog_Alert = 2131558439;
			
			BottomNavigationBar.Resource.Style.Base_ThemeOverlay_AppCompat_Light = 2131558596;
			
			BottomNavigationBar.Resource.Style.Base_V11_Theme_AppCompat_Dialog = 2131558440;
			
			BottomNavigationBar.Resource.Style.Base_V11_Theme_AppCompat_Light_Dialog = 2131558441;
			
			BottomNavigationBar.Resource.Style.Base_V11_ThemeOverlay_AppCompat_Dialog = 2131558442;
			
			BottomNavigationBar.Resource.Style.Base_V12_Widget_AppCompat_AutoCompleteTextView = 2131558450;
			
			BottomNavigationBar.Resource.Style.Base_V12_Widget_AppCompat_EditText = 2131558451;
			
			BottomNavigationBar.Resource.Style.Base_V21_Theme_AppCompat = 2131558507;
			
			BottomNavigationBar.Resource.Style.Base_V21_Theme_AppCompat_Dialog = 2131558508;
			
			BottomNavigationBar.Resource.Style.Base_V21_Theme_AppCompat_Light = 2131558509;
			
			BottomNavigationBar.Resource.Style.Base_V21_Theme_AppCompat_Light_Dialog = 2131558510;
			
			BottomNavigationBar.Resource.Style.Base_V21_ThemeOverlay_AppCompat_Dialog = 2131558511;
			
			BottomNavigationBar.Resource.Style.Base_V22_Theme_AppCompat = 2131558555;
			
			BottomNavigationBar.Resource.Style.Base_V22_Theme_AppCompat_Light = 2131558556;
			
			BottomNavigationBar.Resource.Style.Base_V23_Theme_AppCompat = 2131558559;
			
			BottomNavigationBar.Resource.Style.Base_V23_Theme_AppCompat_Light = 2131558560;
			
			BottomNavigationBar.Resource.Style.Base_V7_Theme_AppCompat = 2131558597;
			
			BottomNavigationBar.Resource.Style.Base_V7_Theme_AppCompat_Dialog = 2131558598;
			
			BottomNavigationBar.Resource.Style.Base_V7_Theme_AppCompat_Light = 2131558599;
			
			BottomNavigationBar.Resource.Style.Base_V7_Theme_AppCompat_Light_Dialog = 2131558600;
			
			BottomNavigationBar.Resource.Style.Base_V7_ThemeOverlay_AppCompat_Dialog = 2131558601;
			
			BottomNavigationBar.Resource.Style.Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131558602;
			
			BottomNavigationBar.Resource.Style.Base_V7_Widget_AppCompat_EditText = 2131558603;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionBar = 2131558605;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionBar_Solid = 2131558606;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionBar_TabBar = 2131558607;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionBar_TabText = 2131558512;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionBar_TabView = 2131558513;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionButton = 2131558514;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionButton_CloseMode = 2131558515;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionButton_Overflow = 2131558516;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActionMode = 2131558608;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ActivityChooserView = 2131558609;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_AutoCompleteTextView = 2131558452;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button = 2131558517;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button_Borderless = 2131558518;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button_Borderless_Colored = 2131558519;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131558610;

			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button_Colored = 2131558561;
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Button_Small = 2131558520;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ButtonBar = 2131558521;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131558611;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_CompoundButton_CheckBox = 2131558522;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_CompoundButton_RadioButton = 2131558523;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_CompoundButton_Switch = 2131558612;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_DrawerArrowToggle = 2131558415;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131558613;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_DropDownItem_Spinner = 2131558524;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_EditText = 2131558453;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ImageButton = 2131558525;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar = 2131558614;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar_Solid = 2131558615;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131558616;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar_TabText = 2131558526;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131558527;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_ActionBar_TabView = 2131558528;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_PopupMenu = 2131558529;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131558530;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ListMenuView = 2131558617;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ListPopupWindow = 2131558531;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ListView = 2131558532;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ListView_DropDown = 2131558533;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ListView_Menu = 2131558534;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_PopupMenu = 2131558535;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_PopupMenu_Overflow = 2131558536;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_PopupWindow = 2131558618;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ProgressBar = 2131558443;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_ProgressBar_Horizontal = 2131558444;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_RatingBar = 2131558537;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_RatingBar_Indicator = 2131558562;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_RatingBar_Small = 2131558563;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_SearchView = 2131558619;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_SearchView_ActionBar = 2131558620;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_SeekBar = 2131558538;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_SeekBar_Discrete = 2131558621;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Spinner = 2131558539;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Spinner_Underlined = 2131558418;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_TextView_SpinnerItem = 2131558540;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Toolbar = 2131558571;
			
			BottomNavigationBar.Resource.Style.Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131558541;
			
			BottomNavigationBar.Resource.Style.Base_Widget_Design_AppBarLayout = 2131558774;
			
			BottomNavigationBar.Resource.Style.Base_Widget_Design_TabLayout = 2131558778;
			
			BottomNavigationBar.Resource.Style.Platform_AppCompat = 2131558445;
			
			BottomNavigationBar.Resource.Style.Platform_AppCompat_Light = 2131558446;
			
			BottomNavigationBar.Resource.Style.Platform_ThemeOverlay_AppCompat = 2131558542;
			
			BottomNavigationBar.Resource.Style.Platform_ThemeOverlay_AppCompat_Dark = 2131558543;
			
			BottomNavigationBar.Resource.Style.Platform_ThemeOverlay_AppCompat_Light = 2131558544;
			
			BottomNavigationBar.Resource.Style.Platform_V11_AppCompat = 2131558447;
			
			BottomNavigationBar.Resource.Style.Platform_V11_AppCompat_Light = 2131558448;
			
			BottomNavigationBar.Resource.Style.Platform_V14_AppCompat = 2131558455;
			
			BottomNavigationBar.Resource.Style.Platform_V14_AppCompat_Light = 2131558456;
			
			BottomNavigationBar.Resource.Style.Platform_Widget_AppCompat_Spinner = 2131558449;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_DialogWindowTitle_AppCompat = 2131558458;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131558459;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131558460;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131558461;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131558462;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131558463;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_Search_DropDown = 2131558464;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131558465;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131558466;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131558467;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131558468;
			
			BottomNavigationBar.Resource.Style.RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131558469;
			
			BottomNavigationBar.Resource.Style.RtlUnderlay_Widget_AppCompat_ActionButton = 2131558470;
			
			BottomNavigationBar.Resource.Style.RtlUnderlay_Widget_AppCompat_ActionButton_Overflow = 2131558471;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat = 2131558622;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Body1 = 2131558623;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Body2 = 2131558624;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Button = 2131558625;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Caption = 2131558626;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Display1 = 2131558627;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Display2 = 2131558628;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Display3 = 2131558629;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Display4 = 2131558630;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Headline = 2131558631;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Inverse = 2131558632;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Large = 2131558633;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Large_Inverse = 2131558634;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131558635;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Light_SearchResult_Title = 2131558636;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131558637;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131558638;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Medium = 2131558639;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Medium_Inverse = 2131558640;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Menu = 2131558641;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_SearchResult_Subtitle = 2131558644;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_SearchResult_Title = 2131558645;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Small = 2131558646;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Small_Inverse = 2131558647;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Subhead = 2131558648;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Subhead_Inverse = 2131558649;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Title = 2131558650;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Title_Inverse = 2131558651;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131558652;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131558653;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131558654;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionBar_Title = 2131558655;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131558656;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131558657;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131558658;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionMode_Title = 2131558659;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131558660;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_Button = 2131558661;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_Button_Inverse = 2131558664;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_DropDownItem = 2131558665;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131558666;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131558667;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131558668;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_Switch = 2131558669;
			
			BottomNavigationBar.Resource.Style.TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131558670;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_CollapsingToolbar_Expanded = 2131558779;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Counter = 2131558780;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Counter_Overflow = 2131558781;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Error = 2131558782;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Hint = 2131558783;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Snackbar_Message = 2131558784;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Design_Tab = 2131558785;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131558671;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131558672;
			
			BottomNavigationBar.Resource.Style.TextAppearance_Widget_AppCompat_Toolbar_Title = 2131558673;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat = 2131558674;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_CompactMenu = 2131558675;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight = 2131558419;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_DarkActionBar = 2131558420;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_Dialog = 2131558421;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_Dialog_Alert = 2131558422;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_Dialog_MinWidth = 2131558423;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_DialogWhenLarge = 2131558424;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DayNight_NoActionBar = 2131558425;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Dialog = 2131558676;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Dialog_Alert = 2131558677;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Dialog_MinWidth = 2131558678;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_DialogWhenLarge = 2131558679;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light = 2131558680;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_DarkActionBar = 2131558681;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_Dialog = 2131558682;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_Dialog_Alert = 2131558683;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_Dialog_MinWidth = 2131558684;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_DialogWhenLarge = 2131558685;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_Light_NoActionBar = 2131558686;
			
			BottomNavigationBar.Resource.Style.Theme_AppCompat_NoActionBar = 2131558687;
			
			BottomNavigationBar.Resource.Style.Theme_Design = 2131558786;
			
			BottomNavigationBar.Resource.Style.Theme_Design_BottomSheetDialog = 2131558787;
			
			BottomNavigationBar.Resource.Style.Theme_Design_Light = 2131558788;
			BottomNavigationBar.Resource.Style.Theme_Design_Light_BottomSheetDialog = 2131558789;
			BottomNavigationBar.Resource.Style.Theme_Design_Light_NoActionBar = 2131558790;
			BottomNavigationBar.Resource.Style.Theme_Design_NoActionBar = 2131558791;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat = 2131558688;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_ActionBar = 2131558689;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_Dark = 2131558690;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_Dark_ActionBar = 2131558691;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_Dialog = 2131558692;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_Dialog_Alert = 2131558693;
			BottomNavigationBar.Resource.Style.ThemeOverlay_AppCompat_Light = 2131558694;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionBar = 2131558695;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionBar_Solid = 2131558696;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionBar_TabBar = 2131558697;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionBar_TabText = 2131558698;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionBar_TabView = 2131558699;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionButton = 2131558700;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionButton_CloseMode = 2131558701;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionButton_Overflow = 2131558702;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActionMode = 2131558703;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ActivityChooserView = 2131558704;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_AutoCompleteTextView = 2131558705;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button = 2131558706;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button_Borderless = 2131558707;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button_Borderless_Colored = 2131558708;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131558709;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button_Colored = 2131558710;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Button_Small = 2131558711;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ButtonBar = 2131558712;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ButtonBar_AlertDialog = 2131558713;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_CompoundButton_CheckBox = 2131558714;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_CompoundButton_RadioButton = 2131558715;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_CompoundButton_Switch = 2131558716;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_DrawerArrowToggle = 2131558717;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_DropDownItem_Spinner = 2131558718;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_EditText = 2131558719;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ImageButton = 2131558720;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar = 2131558721;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_Solid = 2131558722;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131558723;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabBar = 2131558724;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131558725;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabText = 2131558726;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131558727;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabView = 2131558728;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131558729;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionButton = 2131558730;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionButton_CloseMode = 2131558731;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionButton_Overflow = 2131558732;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActionMode_Inverse = 2131558733;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ActivityChooserView = 2131558734;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_AutoCompleteTextView = 2131558735;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_DropDownItem_Spinner = 2131558736;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ListPopupWindow = 2131558737;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_ListView_DropDown = 2131558738;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_PopupMenu = 2131558739;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_PopupMenu_Overflow = 2131558740;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_SearchView = 2131558741;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131558742;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ListMenuView = 2131558743;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ListPopupWindow = 2131558744;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ListView = 2131558745;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ListView_DropDown = 2131558746;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ListView_Menu = 2131558747;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_PopupMenu = 2131558748;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_PopupMenu_Overflow = 2131558749;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_PopupWindow = 2131558750;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ProgressBar = 2131558751;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_ProgressBar_Horizontal = 2131558752;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_RatingBar = 2131558753;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_RatingBar_Indicator = 2131558754;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_RatingBar_Small = 2131558755;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_SearchView = 2131558756;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_SearchView_ActionBar = 2131558757;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_SeekBar = 2131558758;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_SeekBar_Discrete = 2131558759;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Spinner = 2131558760;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Spinner_DropDown = 2131558761;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Spinner_DropDown_ActionBar = 2131558762;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Spinner_Underlined = 2131558763;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_TextView_SpinnerItem = 2131558764;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Toolbar = 2131558765;
			BottomNavigationBar.Resource.Style.Widget_AppCompat_Toolbar_Button_Navigation = 2131558766;
			BottomNavigationBar.Resource.Style.Widget_Design_AppBarLayout = 2131558792;
			BottomNavigationBar.Resource.Style.Widget_Design_BottomSheet_Modal = 2131558794;
			BottomNavigationBar.Resource.Style.Widget_Design_CollapsingToolbar = 2131558795;
			BottomNavigationBar.Resource.Style.Widget_Design_CoordinatorLayout = 2131558796;
			BottomNavigationBar.Resource.Style.Widget_Design_FloatingActionButton = 2131558797;
			BottomNavigationBar.Resource.Style.Widget_Design_NavigationView = 2131558798;
			BottomNavigationBar.Resource.Style.Widget_Design_ScrimInsetsFrameLayout = 2131558799;
			BottomNavigationBar.Resource.Style.Widget_Design_Snackbar = 2131558800;
			BottomNavigationBar.Resource.Style.Widget_Design_TabLayout = 2131558772;
			BottomNavigationBar.Resource.Style.Widget_Design_TextInputLayout = 2131558801;
			BottomNavigationBar.Resource.Styleable.ActionBar = Resource.Styleable.ActionBar;
			BottomNavigationBar.Resource.Styleable.ActionBar_background = 10;
			BottomNavigationBar.Resource.Styleable.ActionBar_backgroundSplit = 12;
			BottomNavigationBar.Resource.Styleable.ActionBar_backgroundStacked = 11;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetEnd = 21;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetEndWithActions = 25;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetLeft = 22;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetRight = 23;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetStart = 20;
			BottomNavigationBar.Resource.Styleable.ActionBar_contentInsetStartWithNavigation = 24;
			BottomNavigationBar.Resource.Styleable.ActionBar_customNavigationLayout = 13;
			BottomNavigationBar.Resource.Styleable.ActionBar_displayOptions = 3;
			BottomNavigationBar.Resource.Styleable.ActionBar_divider = 9;
			BottomNavigationBar.Resource.Styleable.ActionBar_elevation = 26;
			BottomNavigationBar.Resource.Styleable.ActionBar_height = 0;
			BottomNavigationBar.Resource.Styleable.ActionBar_hideOnContentScroll = 19;
			BottomNavigationBar.Resource.Styleable.ActionBar_homeAsUpIndicator = 28;
			BottomNavigationBar.Resource.Styleable.ActionBar_homeLayout = 14;
			BottomNavigationBar.Resource.Styleable.ActionBar_icon = 7;
			BottomNavigationBar.Resource.Styleable.ActionBar_indeterminateProgressStyle = 16;
			BottomNavigationBar.Resource.Styleable.ActionBar_itemPadding = 18;
			BottomNavigationBar.Resource.Styleable.ActionBar_logo = 8;
			BottomNavigationBar.Resource.Styleable.ActionBar_navigationMode = 2;
			BottomNavigationBar.Resource.Styleable.ActionBar_popupTheme = 27;
			BottomNavigationBar.Resource.Styleable.ActionBar_progressBarPadding = 17;
			BottomNavigationBar.Resource.Styleable.ActionBar_progressBarStyle = 15;
			BottomNavigationBar.Resource.Styleable.ActionBar_subtitle = 4;
			BottomNavigationBar.Resource.Styleable.ActionBar_subtitleTextStyle = 6;
			BottomNavigationBar.Resource.Styleable.ActionBar_title = 1;
			BottomNavigationBar.Resource.Styleable.ActionBar_titleTextStyle = 5;
			BottomNavigationBar.Resource.Styleable.ActionBarLayout = Resource.Styleable.ActionBarLayout;
			BottomNavigationBar.Resource.Styleable.ActionBarLayout_android_layout_gravity = 0;
			BottomNavigationBar.Resource.Styleable.ActionMenuItemView = Resource.Styleable.ActionMenuItemView;
			BottomNavigationBar.Resource.Styleable.ActionMenuItemView_android_minWidth = 0;
			BottomNavigationBar.Resource.Styleable.ActionMenuView = Resource.Styleable.ActionMenuView;
			BottomNavigationBar.Resource.Styleable.ActionMode = Resource.Styleable.ActionMode;
			BottomNavigationBar.Resource.Styleable.ActionMode_background = 3;
			BottomNavigationBar.Resource.Styleable.ActionMode_backgroundSplit = 4;
			BottomNavigationBar.Resource.Styleable.ActionMode_closeItemLayout = 5;
			BottomNavigationBar.Resource.Styleable.ActionMode_height = 0;
			BottomNavigationBar.Resource.Styleable.ActionMode_subtitleTextStyle = 2;
			BottomNavigationBar.Resource.Styleable.ActionMode_titleTextStyle = 1;
			BottomNavigationBar.Resource.Styleable.ActivityChooserView = Resource.Styleable.ActivityChooserView;
			BottomNavigationBar.Resource.Styleable.ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			BottomNavigationBar.Resource.Styleable.ActivityChooserView_initialActivityCount = 0;
			BottomNavigationBar.Resource.Styleable.AlertDialog = Resource.Styleable.AlertDialog;
			BottomNavigationBar.Resource.Styleable.AlertDialog_android_layout = 0;
			BottomNavigationBar.Resource.Styleable.AlertDialog_buttonPanelSideLayout = 1;
			BottomNavigationBar.Resource.Styleable.AlertDialog_listItemLayout = 5;
			BottomNavigationBar.Resource.Styleable.AlertDialog_listLayout = 2;
			BottomNavigationBar.Resource.Styleable.AlertDialog_multiChoiceItemLayout = 3;
			BottomNavigationBar.Resource.Styleable.AlertDialog_singleChoiceItemLayout = 4;
			BottomNavigationBar.Resource.Styleable.AppBarLayout = Resource.Styleable.AppBarLayout;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_android_background = 0;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_elevation = 3;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_expanded = 4;
			BottomNavigationBar.Resource.Styleable.AppBarLayoutStates = Resource.Styleable.AppBarLayoutStates;
			BottomNavigationBar.Resource.Styleable.AppBarLayoutStates_state_collapsed = 0;
			BottomNavigationBar.Resource.Styleable.AppBarLayoutStates_state_collapsible = 1;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_Layout = Resource.Styleable.AppBarLayout_Layout;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_Layout_layout_scrollFlags = 0;
			BottomNavigationBar.Resource.Styleable.AppBarLayout_Layout_layout_scrollInterpolator = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatImageView = Resource.Styleable.AppCompatImageView;
			BottomNavigationBar.Resource.Styleable.AppCompatImageView_android_src = 0;
			BottomNavigationBar.Resource.Styleable.AppCompatImageView_srcCompat = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatSeekBar = Resource.Styleable.AppCompatSeekBar;
			BottomNavigationBar.Resource.Styleable.AppCompatSeekBar_android_thumb = 0;
			BottomNavigationBar.Resource.Styleable.AppCompatSeekBar_tickMark = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatSeekBar_tickMarkTint = 2;
			BottomNavigationBar.Resource.Styleable.AppCompatSeekBar_tickMarkTintMode = 3;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper = Resource.Styleable.AppCompatTextHelper;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableBottom = 2;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableEnd = 6;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableLeft = 3;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableRight = 4;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableStart = 5;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_drawableTop = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatTextHelper_android_textAppearance = 0;
			BottomNavigationBar.Resource.Styleable.AppCompatTextView = Resource.Styleable.AppCompatTextView;
			BottomNavigationBar.Resource.Styleable.AppCompatTextView_android_textAppearance = 0;
			BottomNavigationBar.Resource.Styleable.AppCompatTextView_textAllCaps = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme = Resource.Styleable.AppCompatTheme;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarDivider = 23;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarItemBackground = 24;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarPopupTheme = 17;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarSize = 22;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarSplitStyle = 19;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarStyle = 18;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarTabBarStyle = 13;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarTabStyle = 12;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarTabTextStyle = 14;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarTheme = 20;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionBarWidgetTheme = 21;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionButtonStyle = 50;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionDropDownStyle = 46;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionMenuTextAppearance = 25;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionMenuTextColor = 26;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeBackground = 29;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeCloseButtonStyle = 28;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeCloseDrawable = 31;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeCopyDrawable = 33;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeCutDrawable = 32;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeFindDrawable = 37;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModePasteDrawable = 34;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModePopupWindowStyle = 39;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeSelectAllDrawable = 35;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeShareDrawable = 36;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeSplitBackground = 30;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeStyle = 27;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionModeWebSearchDrawable = 38;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionOverflowButtonStyle = 15;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_actionOverflowMenuStyle = 16;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_activityChooserViewStyle = 58;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_alertDialogButtonGroupStyle = 95;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_alertDialogCenterButtons = 96;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_alertDialogStyle = 94;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_alertDialogTheme = 97;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_android_windowAnimationStyle = 1;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_android_windowIsFloating = 0;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_autoCompleteTextViewStyle = 102;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_borderlessButtonStyle = 55;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonBarButtonStyle = 52;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonBarNegativeButtonStyle = 100;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonBarNeutralButtonStyle = 101;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonBarPositiveButtonStyle = 99;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonBarStyle = 51;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonStyle = 103;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_buttonStyleSmall = 104;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_checkboxStyle = 105;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_checkedTextViewStyle = 106;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorAccent = 86;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorBackgroundFloating = 93;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorButtonNormal = 90;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorControlActivated = 88;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorControlHighlight = 89;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorControlNormal = 87;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorPrimary = 84;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorPrimaryDark = 85;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_colorSwitchThumbNormal = 91;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_controlBackground = 92;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dialogPreferredPadding = 44;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dialogTheme = 43;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dividerHorizontal = 57;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dividerVertical = 56;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dropDownListViewStyle = 75;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_dropdownListPreferredItemHeight = 47;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_editTextBackground = 64;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_editTextColor = 63;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_editTextStyle = 107;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_homeAsUpIndicator = 49;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_imageButtonStyle = 65;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listChoiceBackgroundIndicator = 83;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listDividerAlertDialog = 45;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listMenuViewStyle = 115;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPopupWindowStyle = 76;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPreferredItemHeight = 70;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPreferredItemHeightLarge = 72;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPreferredItemHeightSmall = 71;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPreferredItemPaddingLeft = 73;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_listPreferredItemPaddingRight = 74;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_panelBackground = 80;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_panelMenuListTheme = 82;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_panelMenuListWidth = 81;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_popupMenuStyle = 61;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_popupWindowStyle = 62;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_radioButtonStyle = 108;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_ratingBarStyle = 109;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_ratingBarStyleIndicator = 110;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_ratingBarStyleSmall = 111;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_searchViewStyle = 69;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_seekBarStyle = 112;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_selectableItemBackground = 53;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_selectableItemBackgroundBorderless = 54;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_spinnerDropDownItemStyle = 48;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_spinnerStyle = 113;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_switchStyle = 114;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceLargePopupMenu = 40;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceListItem = 77;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceListItemSmall = 79;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearancePopupMenuHeader = 42;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceSearchResultSubtitle = 67;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceSearchResultTitle = 66;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textAppearanceSmallPopupMenu = 41;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textColorAlertDialogListItem = 98;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_textColorSearchUrl = 68;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_toolbarNavigationButtonStyle = 60;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_toolbarStyle = 59;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowActionBar = 2;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowActionBarOverlay = 4;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowActionModeOverlay = 5;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowFixedHeightMajor = 9;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowFixedHeightMinor = 7;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowFixedWidthMajor = 6;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowFixedWidthMinor = 8;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowMinWidthMajor = 10;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowMinWidthMinor = 11;
			BottomNavigationBar.Resource.Styleable.AppCompatTheme_windowNoTitle = 3;
			BottomNavigationBar.Resource.Styleable.BottomSheetBehavior_Layout = Resource.Styleable.BottomSheetBehavior_Layout;
			BottomNavigationBar.Resource.Styleable.BottomSheetBehavior_Layout_behavior_hideable = 1;
			BottomNavigationBar.Resource.Styleable.BottomSheetBehavior_Layout_behavior_peekHeight = 0;
			BottomNavigationBar.Resource.Styleable.BottomSheetBehavior_Layout_behavior_skipCollapsed = 2;
			BottomNavigationBar.Resource.Styleable.ButtonBarLayout = Resource.Styleable.ButtonBarLayout;
			BottomNavigationBar.Resource.Styleable.ButtonBarLayout_allowStacking = 0;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout = Resource.Styleable.CollapsingToolbarLayout;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_collapsedTitleGravity = 13;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_collapsedTitleTextAppearance = 7;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_contentScrim = 8;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleGravity = 14;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleMargin = 1;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleMarginBottom = 5;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleMarginEnd = 4;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleMarginStart = 2;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleMarginTop = 3;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_expandedTitleTextAppearance = 6;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_scrimAnimationDuration = 12;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_scrimVisibleHeightTrigger = 11;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_statusBarScrim = 9;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_title = 0;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_titleEnabled = 15;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_toolbarId = 10;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_Layout = Resource.Styleable.CollapsingToolbarLayout_Layout;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_Layout_layout_collapseMode = 0;
			BottomNavigationBar.Resource.Styleable.CollapsingToolbarLayout_Layout_layout_collapseParallaxMultiplier = 1;
			BottomNavigationBar.Resource.Styleable.ColorStateListItem = Resource.Styleable.ColorStateListItem;
			BottomNavigationBar.Resource.Styleable.ColorStateListItem_alpha = 2;
			BottomNavigationBar.Resource.Styleable.ColorStateListItem_android_alpha = 1;
			BottomNavigationBar.Resource.Styleable.ColorStateListItem_android_color = 0;
			BottomNavigationBar.Resource.Styleable.CompoundButton = Resource.Styleable.CompoundButton;
			BottomNavigationBar.Resource.Styleable.CompoundButton_android_button = 0;
			BottomNavigationBar.Resource.Styleable.CompoundButton_buttonTint = 1;
			BottomNavigationBar.Resource.Styleable.CompoundButton_buttonTintMode = 2;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout = Resource.Styleable.CoordinatorLayout;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_keylines = 0;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_statusBarBackground = 1;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout = Resource.Styleable.CoordinatorLayout_Layout;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = 0;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor = 2;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = 4;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior = 1;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = 6;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = 5;
			BottomNavigationBar.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline = 3;
			BottomNavigationBar.Resource.Styleable.DesignTheme = Resource.Styleable.DesignTheme;
			BottomNavigationBar.Resource.Styleable.DesignTheme_bottomSheetDialogTheme = 0;
			BottomNavigationBar.Resource.Styleable.DesignTheme_bottomSheetStyle = 1;
			BottomNavigationBar.Resource.Styleable.DesignTheme_textColorError = 2;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle = Resource.Styleable.DrawerArrowToggle;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_arrowHeadLength = 4;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_arrowShaftLength = 5;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_barLength = 6;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_color = 0;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_drawableSize = 2;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_gapBetweenBars = 3;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_spinBars = 1;
			BottomNavigationBar.Resource.Styleable.DrawerArrowToggle_thickness = 7;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton = Resource.Styleable.FloatingActionButton;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_backgroundTint = 1;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_backgroundTintMode = 2;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_borderWidth = 6;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_elevation = 0;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_fabSize = 4;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_pressedTranslationZ = 5;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_rippleColor = 3;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_useCompatPadding = 7;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_Behavior_Layout = Resource.Styleable.FloatingActionButton_Behavior_Layout;
			BottomNavigationBar.Resource.Styleable.FloatingActionButton_Behavior_Layout_behavior_autoHide = 0;
			BottomNavigationBar.Resource.Styleable.ForegroundLinearLayout = Resource.Styleable.ForegroundLinearLayout;
			BottomNavigationBar.Resource.Styleable.ForegroundLinearLayout_android_foreground = 0;
			BottomNavigationBar.Resource.Styleable.ForegroundLinearLayout_android_foregroundGravity = 1;
			BottomNavigationBar.Resource.Styleable.ForegroundLinearLayout_foregroundInsidePadding = 2;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat = Resource.Styleable.LinearLayoutCompat;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_android_baselineAligned = 2;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_android_baselineAlignedChildIndex = 3;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_android_gravity = 0;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_android_orientation = 1;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_android_weightSum = 4;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_divider = 5;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_dividerPadding = 8;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_measureWithLargestChild = 6;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_showDividers = 7;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_Layout = Resource.Styleable.LinearLayoutCompat_Layout;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_Layout_android_layout_gravity = 0;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_Layout_android_layout_height = 2;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_Layout_android_layout_weight = 3;
			BottomNavigationBar.Resource.Styleable.LinearLayoutCompat_Layout_android_layout_width = 1;
			BottomNavigationBar.Resource.Styleable.ListPopupWindow = Resource.Styleable.ListPopupWindow;
			BottomNavigationBar.Resource.Styleable.ListPopupWindow_android_dropDownHorizontalOffset = 0;
			BottomNavigationBar.Resource.Styleable.ListPopupWindow_android_dropDownVerticalOffset = 1;
			BottomNavigationBar.Resource.Styleable.MenuGroup = Resource.Styleable.MenuGroup;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_checkableBehavior = 5;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_enabled = 0;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_id = 1;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_menuCategory = 3;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_orderInCategory = 4;
			BottomNavigationBar.Resource.Styleable.MenuGroup_android_visible = 2;
			BottomNavigationBar.Resource.Styleable.MenuItem = Resource.Styleable.MenuItem;
			BottomNavigationBar.Resource.Styleable.MenuItem_actionLayout = 16;
			BottomNavigationBar.Resource.Styleable.MenuItem_actionProviderClass = 18;
			BottomNavigationBar.Resource.Styleable.MenuItem_actionViewClass = 17;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_alphabeticShortcut = 9;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_checkable = 11;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_checked = 3;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_enabled = 1;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_icon = 0;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_id = 2;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_menuCategory = 5;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_numericShortcut = 10;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_onClick = 12;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_orderInCategory = 6;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_title = 7;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_titleCondensed = 8;
			BottomNavigationBar.Resource.Styleable.MenuItem_android_visible = 4;
			BottomNavigationBar.Resource.Styleable.MenuItem_showAsAction = 15;
			BottomNavigationBar.Resource.Styleable.MenuView = Resource.Styleable.MenuView;
			BottomNavigationBar.Resource.Styleable.MenuView_android_headerBackground = 4;
			BottomNavigationBar.Resource.Styleable.MenuView_android_horizontalDivider = 2;
			BottomNavigationBar.Resource.Styleable.MenuView_android_itemBackground = 5;
			BottomNavigationBar.Resource.Styleable.MenuView_android_itemIconDisabledAlpha = 6;
			BottomNavigationBar.Resource.Styleable.MenuView_android_itemTextAppearance = 1;
			BottomNavigationBar.Resource.Styleable.MenuView_android_verticalDivider = 3;
			BottomNavigationBar.Resource.Styleable.MenuView_android_windowAnimationStyle = 0;
			BottomNavigationBar.Resource.Styleable.MenuView_preserveIconSpacing = 7;
			BottomNavigationBar.Resource.Styleable.MenuView_subMenuArrow = 8;
			BottomNavigationBar.Resource.Styleable.NavigationView = Resource.Styleable.NavigationView;
			BottomNavigationBar.Resource.Styleable.NavigationView_android_background = 0;
			BottomNavigationBar.Resource.Styleable.NavigationView_android_fitsSystemWindows = 1;
			BottomNavigationBar.Resource.Styleable.NavigationView_android_maxWidth = 2;
			BottomNavigationBar.Resource.Styleable.NavigationView_elevation = 3;
			BottomNavigationBar.Resource.Styleable.NavigationView_headerLayout = 9;
			BottomNavigationBar.Resource.Styleable.NavigationView_itemBackground = 7;
			BottomNavigationBar.Resource.Styleable.NavigationView_itemIconTint = 5;
			BottomNavigationBar.Resource.Styleable.NavigationView_itemTextAppearance = 8;
			BottomNavigationBar.Resource.Styleable.NavigationView_itemTextColor = 6;
			BottomNavigationBar.Resource.Styleable.NavigationView_menu = 4;
			BottomNavigationBar.Resource.Styleable.PopupWindow = Resource.Styleable.PopupWindow;
			BottomNavigationBar.Resource.Styleable.PopupWindow_android_popupAnimationStyle = 1;
			BottomNavigationBar.Resource.Styleable.PopupWindow_android_popupBackground = 0;
			BottomNavigationBar.Resource.Styleable.PopupWindow_overlapAnchor = 2;
			BottomNavigationBar.Resource.Styleable.PopupWindowBackgroundState = Resource.Styleable.PopupWindowBackgroundState;
			BottomNavigationBar.Resource.Styleable.PopupWindowBackgroundState_state_above_anchor = 0;
			BottomNavigationBar.Resource.Styleable.RecyclerView = Resource.Styleable.RecyclerView;
			BottomNavigationBar.Resource.Styleable.RecyclerView_android_descendantFocusability = 1;
			BottomNavigationBar.Resource.Styleable.RecyclerView_android_orientation = 0;
			BottomNavigationBar.Resource.Styleable.RecyclerView_layoutManager = 2;
			BottomNavigationBar.Resource.Styleable.RecyclerView_reverseLayout = 4;
			BottomNavigationBar.Resource.Styleable.RecyclerView_spanCount = 3;
			BottomNavigationBar.Resource.Styleable.RecyclerView_stackFromEnd = 5;
			BottomNavigationBar.Resource.Styleable.ScrimInsetsFrameLayout = Resource.Styleable.ScrimInsetsFrameLayout;
			BottomNavigationBar.Resource.Styleable.ScrimInsetsFrameLayout_insetForeground = 0;
			BottomNavigationBar.Resource.Styleable.ScrollingViewBehavior_Layout = Resource.Styleable.ScrollingViewBehavior_Layout;
			BottomNavigationBar.Resource.Styleable.ScrollingViewBehavior_Layout_behavior_overlapTop = 0;
			BottomNavigationBar.Resource.Styleable.SearchView = Resource.Styleable.SearchView;
			BottomNavigationBar.Resource.Styleable.SearchView_android_focusable = 0;
			BottomNavigationBar.Resource.Styleable.SearchView_android_imeOptions = 3;
			BottomNavigationBar.Resource.Styleable.SearchView_android_inputType = 2;
			BottomNavigationBar.Resource.Styleable.SearchView_android_maxWidth = 1;
			BottomNavigationBar.Resource.Styleable.SearchView_closeIcon = 8;
			BottomNavigationBar.Resource.Styleable.SearchView_commitIcon = 13;
			BottomNavigationBar.Resource.Styleable.SearchView_defaultQueryHint = 7;
			BottomNavigationBar.Resource.Styleable.SearchView_goIcon = 9;
			BottomNavigationBar.Resource.Styleable.SearchView_iconifiedByDefault = 5;
			BottomNavigationBar.Resource.Styleable.SearchView_layout = 4;
			BottomNavigationBar.Resource.Styleable.SearchView_queryBackground = 15;
			BottomNavigationBar.Resource.Styleable.SearchView_queryHint = 6;
			BottomNavigationBar.Resource.Styleable.SearchView_searchHintIcon = 11;
			BottomNavigationBar.Resource.Styleable.SearchView_searchIcon = 10;
			BottomNavigationBar.Resource.Styleable.SearchView_submitBackground = 16;
			BottomNavigationBar.Resource.Styleable.SearchView_suggestionRowLayout = 14;
			BottomNavigationBar.Resource.Styleable.SearchView_voiceIcon = 12;
			BottomNavigationBar.Resource.Styleable.SnackbarLayout = Resource.Styleable.SnackbarLayout;
			BottomNavigationBar.Resource.Styleable.SnackbarLayout_android_maxWidth = 0;
			BottomNavigationBar.Resource.Styleable.SnackbarLayout_elevation = 1;
			BottomNavigationBar.Resource.Styleable.SnackbarLayout_maxActionInlineWidth = 2;
			BottomNavigationBar.Resource.Styleable.Spinner = Resource.Styleable.Spinner;
			BottomNavigationBar.Resource.Styleable.Spinner_android_dropDownWidth = 3;
			BottomNavigationBar.Resource.Styleable.Spinner_android_entries = 0;
			BottomNavigationBar.Resource.Styleable.Spinner_android_popupBackground = 1;
			BottomNavigationBar.Resource.Styleable.Spinner_android_prompt = 2;
			BottomNavigationBar.Resource.Styleable.Spinner_popupTheme = 4;
			BottomNavigationBar.Resource.Styleable.SwitchCompat = Resource.Styleable.SwitchCompat;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_android_textOff = 1;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_android_textOn = 0;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_android_thumb = 2;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_showText = 13;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_splitTrack = 12;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_switchMinWidth = 10;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_switchPadding = 11;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_switchTextAppearance = 9;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_thumbTextPadding = 8;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_thumbTint = 3;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_thumbTintMode = 4;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_track = 5;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_trackTint = 6;
			BottomNavigationBar.Resource.Styleable.SwitchCompat_trackTintMode = 7;
			BottomNavigationBar.Resource.Styleable.TabItem = Resource.Styleable.TabItem;
			BottomNavigationBar.Resource.Styleable.TabItem_android_icon = 0;
			BottomNavigationBar.Resource.Styleable.TabItem_android_layout = 1;
			BottomNavigationBar.Resource.Styleable.TabItem_android_text = 2;
			BottomNavigationBar.Resource.Styleable.TabLayout = Resource.Styleable.TabLayout;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabBackground = 3;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabContentStart = 2;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabGravity = 5;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabIndicatorColor = 0;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabIndicatorHeight = 1;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabMaxWidth = 7;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabMinWidth = 6;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabMode = 4;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabPadding = 15;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabPaddingBottom = 14;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabPaddingEnd = 13;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabPaddingStart = 11;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabPaddingTop = 12;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabSelectedTextColor = 10;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabTextAppearance = 8;
			BottomNavigationBar.Resource.Styleable.TabLayout_tabTextColor = 9;
			BottomNavigationBar.Resource.Styleable.TextAppearance = Resource.Styleable.TextAppearance;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_shadowColor = 6;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_shadowDx = 7;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_shadowDy = 8;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_shadowRadius = 9;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_textColor = 3;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_textSize = 0;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_textStyle = 2;
			BottomNavigationBar.Resource.Styleable.TextAppearance_android_typeface = 1;
			BottomNavigationBar.Resource.Styleable.TextAppearance_textAllCaps = 11;
			BottomNavigationBar.Resource.Styleable.TextInputLayout = Resource.Styleable.TextInputLayout;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_android_hint = 1;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_android_textColorHint = 0;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_counterEnabled = 6;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_counterMaxLength = 7;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_counterOverflowTextAppearance = 9;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_counterTextAppearance = 8;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_errorEnabled = 4;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_errorTextAppearance = 5;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_hintAnimationEnabled = 10;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_hintEnabled = 3;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_hintTextAppearance = 2;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_passwordToggleContentDescription = 13;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_passwordToggleDrawable = 12;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_passwordToggleEnabled = 11;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_passwordToggleTint = 14;
			BottomNavigationBar.Resource.Styleable.TextInputLayout_passwordToggleTintMode = 15;
			BottomNavigationBar.Resource.Styleable.Toolbar = Resource.Styleable.Toolbar;
			BottomNavigationBar.Resource.Styleable.Toolbar_android_gravity = 0;
			BottomNavigationBar.Resource.Styleable.Toolbar_android_minHeight = 1;
			BottomNavigationBar.Resource.Styleable.Toolbar_buttonGravity = 21;
			BottomNavigationBar.Resource.Styleable.Toolbar_collapseContentDescription = 23;
			BottomNavigationBar.Resource.Styleable.Toolbar_collapseIcon = 22;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetEnd = 6;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetEndWithActions = 10;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetLeft = 7;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetRight = 8;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetStart = 5;
			BottomNavigationBar.Resource.Styleable.Toolbar_contentInsetStartWithNavigation = 9;
			BottomNavigationBar.Resource.Styleable.Toolbar_logo = 4;
			BottomNavigationBar.Resource.Styleable.Toolbar_logoDescription = 26;
			BottomNavigationBar.Resource.Styleable.Toolbar_maxButtonHeight = 20;
			BottomNavigationBar.Resource.Styleable.Toolbar_navigationContentDescription = 25;
			BottomNavigationBar.Resource.Styleable.Toolbar_navigationIcon = 24;
			BottomNavigationBar.Resource.Styleable.Toolbar_popupTheme = 11;
			BottomNavigationBar.Resource.Styleable.Toolbar_subtitle = 3;
			BottomNavigationBar.Resource.Styleable.Toolbar_subtitleTextAppearance = 13;
			BottomNavigationBar.Resource.Styleable.Toolbar_subtitleTextColor = 28;
			BottomNavigationBar.Resource.Styleable.Toolbar_title = 2;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMargin = 14;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMarginBottom = 18;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMarginEnd = 16;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMarginStart = 15;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMarginTop = 17;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleMargins = 19;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleTextAppearance = 12;
			BottomNavigationBar.Resource.Styleable.Toolbar_titleTextColor = 27;
			BottomNavigationBar.Resource.Styleable.View = Resource.Styleable.View;
			BottomNavigationBar.Resource.Styleable.View_android_focusable = 1;
			BottomNavigationBar.Resource.Styleable.View_android_theme = 0;
			BottomNavigationBar.Resource.Styleable.View_paddingEnd = 3;
			BottomNavigationBar.Resource.Styleable.View_paddingStart = 2;
			BottomNavigationBar.Resource.Styleable.View_theme = 4;
			BottomNavigationBar.Resource.Styleable.ViewBackgroundHelper = Resource.Styleable.ViewBackgroundHelper;
			BottomNavigationBar.Resource.Styleable.ViewBackgroundHelper_android_background = 0;
			BottomNavigationBar.Resource.Styleable.ViewBackgroundHelper_backgroundTint = 1;
			BottomNavigationBar.Resource.Styleable.ViewBackgroundHelper_backgroundTintMode = 2;
			BottomNavigationBar.Resource.Styleable.ViewStubCompat = Resource.Styleable.ViewStubCompat;
			BottomNavigationBar.Resource.Styleable.ViewStubCompat_android_id = 0;
			BottomNavigationBar.Resource.Styleable.ViewStubCompat_android_inflatedId = 2;
			BottomNavigationBar.Resource.Styleable.ViewStubCompat_android_layout = 1;
			Gcm.Client.Resource.String.library_name = 2131230815;
			HockeyApp.Resource.Color.hockeyapp_background_header = 2131361884;
			HockeyApp.Resource.Color.hockeyapp_background_light = 2131361885;
			HockeyApp.Resource.Color.hockeyapp_background_white = 2131361886;
			HockeyApp.Resource.Color.hockeyapp_button_background = 2131361887;
			HockeyApp.Resource.Color.hockeyapp_button_background_pressed = 2131361888;
			HockeyApp.Resource.Color.hockeyapp_button_background_selected = 2131361889;
			HockeyApp.Resource.Color.hockeyapp_text_black = 2131361890;
			HockeyApp.Resource.Color.hockeyapp_text_light = 2131361891;
			HockeyApp.Resource.Color.hockeyapp_text_normal = 2131361892;
			HockeyApp.Resource.Color.hockeyapp_text_white = 2131361893;
			HockeyApp.Resource.Drawable.hockeyapp_btn_background = 2130837675;
			HockeyApp.Resource.Id.button_add_response = 2131493226;
			HockeyApp.Resource.Id.button_attachment = 2131493221;
			HockeyApp.Resource.Id.button_login = 2131493231;
			HockeyApp.Resource.Id.button_refresh = 2131493227;
			HockeyApp.Resource.Id.button_send = 2131493222;
			HockeyApp.Resource.Id.button_update = 2131493235;
			HockeyApp.Resource.Id.input_email = 2131493217;
			HockeyApp.Resource.Id.input_message = 2131493219;
			HockeyApp.Resource.Id.input_name = 2131493216;
			HockeyApp.Resource.Id.input_password = 2131493230;
			HockeyApp.Resource.Id.input_subject = 2131493218;
			HockeyApp.Resource.Id.label_author = 2131493237;
			HockeyApp.Resource.Id.label_date = 2131493238;
			HockeyApp.Resource.Id.label_last_updated = 2131493224;
			HockeyApp.Resource.Id.label_message = 2131493213;
			HockeyApp.Resource.Id.label_text = 2131493239;
			HockeyApp.Resource.Id.label_title = 2131493233;
			HockeyApp.Resource.Id.label_version = 2131493234;
			HockeyApp.Resource.Id.list_attachments = 2131493240;
			HockeyApp.Resource.Id.list_feedback_messages = 2131493228;
			HockeyApp.Resource.Id.text_headline = 2131493229;
			HockeyApp.Resource.Id.view_header = 2131493232;
			HockeyApp.Resource.Id.web_update_details = 2131493236;
			HockeyApp.Resource.Id.wrapper_attachments = 2131493220;
			HockeyApp.Resource.Id.wrapper_feedback = 2131493215;
			HockeyApp.Resource.Id.wrapper_feedback_scroll = 2131493214;
			HockeyApp.Resource.Id.wrapper_messages = 2131493223;
			HockeyApp.Resource.Id.wrapper_messages_buttons = 2131493225;
			HockeyApp.Resource.Layout.hockeyapp_activity_expiry_info = 2130903109;
			HockeyApp.Resource.Layout.hockeyapp_activity_feedback = 2130903110;
			HockeyApp.Resource.Layout.hockeyapp_activity_login = 2130903111;
			HockeyApp.Resource.Layout.hockeyapp_fragment_update = 2130903112;
			HockeyApp.Resource.Layout.hockeyapp_view_feedback_message = 2130903113;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_app_name_fallback = 2131230816;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_message = 2131230817;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_negative_button = 2131230818;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_neutral_button = 2131230819;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_positive_button = 2131230820;
			HockeyApp.Resource.String.hockeyapp_crash_dialog_title = 2131230821;
			HockeyApp.Resource.String.hockeyapp_dialog_error_message = 2131230822;
			HockeyApp.Resource.String.hockeyapp_dialog_error_title = 2131230823;
			HockeyApp.Resource.String.hockeyapp_dialog_positive_button = 2131230824;
			HockeyApp.Resource.String.hockeyapp_download_failed_dialog_message = 2131230825;
			HockeyApp.Resource.String.hockeyapp_download_failed_dialog_negative_button = 2131230826;
			HockeyApp.Resource.String.hockeyapp_download_failed_dialog_positive_button = 2131230827;
			HockeyApp.Resource.String.hockeyapp_download_failed_dialog_title = 2131230828;
			HockeyApp.Resource.String.hockeyapp_error_install_form_unknown_sources_disabled = 2131230829;
			HockeyApp.Resource.String.hockeyapp_error_no_external_storage_permission = 2131230830;
			HockeyApp.Resource.String.hockeyapp_error_no_network_message = 2131230831;
			HockeyApp.Resource.String.hockeyapp_expiry_info_text = 2131230832;
			HockeyApp.Resource.String.hockeyapp_expiry_info_title = 2131230833;
			HockeyApp.Resource.String.hockeyapp_feedback_attach_file = 2131230834;
			HockeyApp.Resource.String.hockeyapp_feedback_attach_picture = 2131230835;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_added = 2131230836;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_button_text = 2131230837;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_error = 2131230838;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_loading = 2131230839;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_remove_description = 2131230840;
			HockeyApp.Resource.String.hockeyapp_feedback_attachment_removed = 2131230841;
			HockeyApp.Resource.String.hockeyapp_feedback_email_hint = 2131230842;
			HockeyApp.Resource.String.hockeyapp_feedback_email_hint_required = 2131230843;
			HockeyApp.Resource.String.hockeyapp_feedback_fetching_feedback_text = 2131230844;
			HockeyApp.Resource.String.hockeyapp_feedback_last_updated_text = 2131230845;
			HockeyApp.Resource.String.hockeyapp_feedback_max_attachments_allowed = 2131230846;
			HockeyApp.Resource.String.hockeyapp_feedback_message_hint = 2131230847;
			HockeyApp.Resource.String.hockeyapp_feedback_message_hint_required = 2131230848;
			HockeyApp.Resource.String.hockeyapp_feedback_name_hint = 2131230849;
			HockeyApp.Resource.String.hockeyapp_feedback_name_hint_required = 2131230850;
			HockeyApp.Resource.String.hockeyapp_feedback_new_answer_notification_message = 2131230851;
			HockeyApp.Resource.String.hockeyapp_feedback_notification_channel = 2131230900;
			HockeyApp.Resource.String.hockeyapp_feedback_notification_title = 2131230852;
			HockeyApp.Resource.String.hockeyapp_feedback_refresh_button_text = 2131230853;
			HockeyApp.Resource.String.hockeyapp_feedback_response_button_text = 2131230854;
			HockeyApp.Resource.String.hockeyapp_feedback_screenshot_fail = 2131230855;
			HockeyApp.Resource.String.hockeyapp_feedback_screenshot_notification_message = 2131230856;
			HockeyApp.Resource.String.hockeyapp_feedback_select_file = 2131230857;
			HockeyApp.Resource.String.hockeyapp_feedback_select_picture = 2131230858;
			HockeyApp.Resource.String.hockeyapp_feedback_send_button_text = 2131230859;
			HockeyApp.Resource.String.hockeyapp_feedback_send_generic_error = 2131230860;
			HockeyApp.Resource.String.hockeyapp_feedback_send_network_error = 2131230861;
			HockeyApp.Resource.String.hockeyapp_feedback_sending_feedback_text = 2131230862;
			HockeyApp.Resource.String.hockeyapp_feedback_sent_toast = 2131230863;
			HockeyApp.Resource.String.hockeyapp_feedback_subject_hint = 2131230864;
			HockeyApp.Resource.String.hockeyapp_feedback_subject_hint_required = 2131230865;
			HockeyApp.Resource.String.hockeyapp_feedback_title = 2131230866;
			HockeyApp.Resource.String.hockeyapp_feedback_validate_email_empty = 2131230867;
			HockeyApp.Resource.String.hockeyapp_feedback_validate_email_error = 2131230868;
			HockeyApp.Resource.String.hockeyapp_feedback_validate_name_error = 2131230869;
			HockeyApp.Resource.String.hockeyapp_feedback_validate_subject_error = 2131230870;
			HockeyApp.Resource.String.hockeyapp_feedback_validate_text_error = 2131230871;
			HockeyApp.Resource.String.hockeyapp_login_email_hint_required = 2131230872;
			HockeyApp.Resource.String.hockeyapp_login_headline_text = 2131230873;
			HockeyApp.Resource.String.hockeyapp_login_headline_text_email_only = 2131230874;
			HockeyApp.Resource.String.hockeyapp_login_login_button_text = 2131230875;
			HockeyApp.Resource.String.hockeyapp_login_missing_credentials_toast = 2131230876;
			HockeyApp.Resource.String.hockeyapp_login_password_hint_required = 2131230877;
			HockeyApp.Resource.String.hockeyapp_paint_dialog_message = 2131230878;
			HockeyApp.Resource.String.hockeyapp_paint_dialog_negative_button = 2131230879;
			HockeyApp.Resource.String.hockeyapp_paint_dialog_neutral_button = 2131230880;
			HockeyApp.Resource.String.hockeyapp_paint_dialog_positive_button = 2131230881;
			HockeyApp.Resource.String.hockeyapp_paint_indicator_toast = 2131230882;
			HockeyApp.Resource.String.hockeyapp_paint_menu_clear = 2131230883;
			HockeyApp.Resource.String.hockeyapp_paint_menu_save = 2131230884;
			HockeyApp.Resource.String.hockeyapp_paint_menu_undo = 2131230885;
			HockeyApp.Resource.String.hockeyapp_update_already_installed = 2131230886;
			HockeyApp.Resource.String.hockeyapp_update_button = 2131230887;
			HockeyApp.Resource.String.hockeyapp_update_dialog_message = 2131230888;
			HockeyApp.Resource.String.hockeyapp_update_dialog_negative_button = 2131230889;
			HockeyApp.Resource.String.hockeyapp_update_dialog_positive_button = 2131230890;
			HockeyApp.Resource.String.hockeyapp_update_dialog_title = 2131230891;
			HockeyApp.Resource.String.hockeyapp_update_loading = 2131230892;
			HockeyApp.Resource.String.hockeyapp_update_mandatory_toast = 2131230893;
			HockeyApp.Resource.String.hockeyapp_update_newest_version = 2131230894;
			HockeyApp.Resource.String.hockeyapp_update_no_info = 2131230895;
			HockeyApp.Resource.String.hockeyapp_update_restore = 2131230896;
			HockeyApp.Resource.String.hockeyapp_update_title = 2131230897;
			HockeyApp.Resource.String.hockeyapp_update_unknown_size = 2131230898;
			HockeyApp.Resource.String.hockeyapp_update_version = 2131230899;
			HockeyApp.Resource.String.hockeyapp_update_version_details_label = 2131230901;
			HockeyApp.Resource.String.library_name = 2131230815;
			HockeyApp.Resource.Style.HockeyApp_ButtonStyle = 2131558809;
			HockeyApp.Resource.Style.HockeyApp_EditTextStyle = 2131558810;
			HockeyApp.Resource.Style.HockeyApp_SingleLineInputStyle = 2131558811;
			PCLCrypto.Resource.String.ApplicationName = 2131230814;
			PCLCrypto.Resource.String.Hello = 2131230813;
			Xamarin.Forms.Platform.Android.Resource.Attribute.actionBarSize = 2130772104;
			XamSvg.Resource.Attribute.colorMapping = 2130771992;
			XamSvg.Resource.Attribute.colorMappingDisabled = 2130771994;
			XamSvg.Resource.Attribute.colorMappingSelected = 2130771993;
			XamSvg.Resource.Attribute.fillMode = 2130771997;
			XamSvg.Resource.Attribute.loadAsync = 2130771996;
			XamSvg.Resource.Attribute.svg = 2130771991;
			XamSvg.Resource.Attribute.traceEnabled = 2130771995;
			XamSvg.Resource.Id.fill = 2131492905;
			XamSvg.Resource.Id.fit = 2131492906;
			XamSvg.Resource.Id.fit_crop = 2131492907;
			XamSvg.Resource.Styleable.SvgImageView = Resource.Styleable.SvgImageView;
			XamSvg.Resource.Styleable.SvgImageView_android_adjustViewBounds = 1;
			XamSvg.Resource.Styleable.SvgImageView_android_autoMirrored = 2;
			XamSvg.Resource.Styleable.SvgImageView_android_gravity = 0;
			XamSvg.Resource.Styleable.SvgImageView_colorMapping = 4;
			XamSvg.Resource.Styleable.SvgImageView_colorMappingDisabled = 6;
			XamSvg.Resource.Styleable.SvgImageView_colorMappingSelected = 5;
			XamSvg.Resource.Styleable.SvgImageView_fillMode = 9;
			XamSvg.Resource.Styleable.SvgImageView_loadAsync = 8;
			XamSvg.Resource.Styleable.SvgImageView_svg = 3;
			XamSvg.Resource.Styleable.SvgImageView_traceEnabled = 7;
		}
	}
}
#pragma warning restore 1591
