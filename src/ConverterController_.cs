/*
 * Holds the numeric codes shared with the USB device code. statusType picks the report that
 * setDeviceStatus builds, and converterType is matched against status byte 0. The two output
 * format lists and inputFormatType give the upper bounds that getDeviceStatus checks raw status
 * bytes against. No member has an explicit value, so every code is its position counting from 0,
 * and adding or moving a member changes what the device bytes are taken to mean.
 */
namespace ConverterController
{
    /// <summary>
    /// Each value selects one report layout in setDeviceStatus. TYPE_OUTPUT, TYPE_UPDATE_DATA and
    /// TYPE_WRITE_EDID all put 0x01 in byte 0, TYPE_VIDEO puts 0x02 and TYPE_UPDATE_INFO puts 0x03,
    /// so the command byte alone does not tell the layouts apart.
    /// </summary>
    enum statusType
    {
        TYPE_OUTPUT, 
        TYPE_VIDEO, 
        TYPE_UPDATE_INFO,
        TYPE_UPDATE_DATA,
        TYPE_WRITE_EDID
    };

    /// <summary>
    /// Values count from 0 in declaration order, _START_ through _NORMAL_ as 0 to 5. _START_ is
    /// the idle state the converter reports.
    /// </summary>
    enum fwupdateState
    {
        _START_,
        _CHECK_FILE_,   
        _FLASH_ERASE_, 
        _FLASH_WRITE_, 
        _END_,
        _NORMAL_

    }
    /// <summary>
    /// The positions are compared with status byte 0, and BC_400HH is 4. getDeviceStatus keeps only
    /// BC_300SH, BC_300HS and BC_400HH as reported. It records any other byte, BC_301HS (3)
    /// included, as BC_NONE.
    /// </summary>
    enum converterType
    {
        BC_NONE,	// 0
        BC_300SH,	// 1
        BC_300HS,	// 2
        BC_301HS,   // 3
        BC_400HH
            
    }
    /// <summary>
    /// Each position is the 6-bit output format code in status byte 4. Inserting or reordering
    /// entries shifts the codes and moves HS_VIDOUT_MAX, the bound used for BC_300HS.
    /// </summary>
    enum HSoutputFormatType		/* SD output format for H type */
    {
        HS_VIDOUT_720x480i60,	// 0
        HS_VIDOUT_720x576i50,
        HS_VIDOUT_1280x720p60,
        HS_VIDOUT_1280x720p59,	// 3
        HS_VIDOUT_1280x720p50,
        HS_VIDOUT_1280x720p30,
        HS_VIDOUT_1280x720p25,
        HS_VIDOUT_1920x1080i60,	// 7
        HS_VIDOUT_1920x1080i59,
        HS_VIDOUT_1920x1080i50,
        HS_VIDOUT_1920x1080p60,
        HS_VIDOUT_1920x1080p59,	// 11
        HS_VIDOUT_1920x1080p50,
        HS_VIDOUT_1920x1080p30,
        HS_VIDOUT_1920x1080p29,
        HS_VIDOUT_1920x1080p25,	// 15
        HS_VIDOUT_1920x1080p24,
        HS_VIDOUT_MAX			// 17
    };
    /// <summary>
    /// SH_VIDOUT_MAX (20) bounds the output format for BC_300SH, BC_400HH and units recorded as
    /// BC_NONE.
    /// </summary>
    enum SHoutputFormatType		/* SD output format for S type */
    {
        /// <summary>
        /// The S list adds 480p, 576p and 720p24 entries, so the same code names different formats
        /// on the two types. For example, code 4 is HS_VIDOUT_1280x720p50 here but
        /// SH_VIDOUT_1280x720p60 in this list, and only code 0 and code 1 agree.
        /// </summary>
        SH_VIDOUT_720x480i60,   // 0
        SH_VIDOUT_720x576i50,
        SH_VIDOUT_720x480p60,
        SH_VIDOUT_720x576p50,   // 3
        SH_VIDOUT_1280x720p60,
        SH_VIDOUT_1280x720p59,  // 5
        SH_VIDOUT_1280x720p50,
        SH_VIDOUT_1280x720p30,
        SH_VIDOUT_1280x720p25,  // 8
        SH_VIDOUT_1280x720p24,
        SH_VIDOUT_1920x1080i60, // 10
        SH_VIDOUT_1920x1080i59,
        SH_VIDOUT_1920x1080i50,
        SH_VIDOUT_1920x1080p60, // 13
        SH_VIDOUT_1920x1080p59,
        SH_VIDOUT_1920x1080p50,
        SH_VIDOUT_1920x1080p30,
        SH_VIDOUT_1920x1080p29, // 17
        SH_VIDOUT_1920x1080p25,
        SH_VIDOUT_1920x1080p24, // 19
        SH_VIDOUT_MAX
    };
    /// <summary>
    /// Status byte 3 is read as a position in this list. Codes 0 to 27 are the video formats, 28 to
    /// 74 are the PC formats, and VIDSRC_MAX is 75. For the three recognized converter types,
    /// getDeviceStatus replaces any code at or above that bound with 0xFF.
    /// </summary>
    enum inputFormatType		/* Video input format */
    {
        VIDSRC_720x480i60,              // 0
        VIDSRC_720x576i50,
        VIDSRC_720x480p59_94,
        VIDSRC_720x576p50,

        VIDSRC_1280x720p24,
        VIDSRC_1280x720p23_97,
        VIDSRC_1280x720p25,
        VIDSRC_1280x720p30,          // 7
        
        VIDSRC_1280x720p29_97,
        VIDSRC_1280x720p60,
        VIDSRC_1280x720p59_94,
        VIDSRC_1280x720p50,
        
        VIDSRC_1920x1080i60,
        VIDSRC_1920x1080i59_94,
        VIDSRC_1920x1080i50,
        VIDSRC_1920x1035i60,
        VIDSRC_1920x1035i59_94,       // 16
        
        VIDSRC_1920x1080psf24,
        VIDSRC_1920x1080psf23_97,
        VIDSRC_1920x1080psf25,
        
        VIDSRC_1920x1080p24,
        VIDSRC_1920x1080p23_97,
        VIDSRC_1920x1080p25,
        VIDSRC_1920x1080p30,
        
        VIDSRC_1920x1080p29_97,
        VIDSRC_1920x1080p60,          // 25
        VIDSRC_1920x1080p59_94,
        VIDSRC_1920x1080p50,

		// PC format

        VIDSRC_640x400p85,
        VIDSRC_640x480p60,
        VIDSRC_640x480p59,
        VIDSRC_640x480p72,
        VIDSRC_640x480p75,
        VIDSRC_640x480p85,
        VIDSRC_740x400p85,
      
        VIDSRC_800x600p56,
        VIDSRC_800x600p60,
        VIDSRC_800x600p72,
        VIDSRC_800x600p75,
        VIDSRC_800x600p85,

        VIDSRC_848x480p60,
        VIDSRC_1024x768p50,
        VIDSRC_1024x768p59,
        VIDSRC_1024x768p60,
        VIDSRC_1024x768p70,
        VIDSRC_1024x768p75,
        VIDSRC_1024x768p85,
 
        VIDSRC_1152x864p70,
        VIDSRC_1152x864p75,
        VIDSRC_1280x768p60,
        VIDSRC_1280x768p75,
        VIDSRC_1280x768p85,
        VIDSRC_1280x960p60,
        VIDSRC_1280x960p75,
        VIDSRC_1280x960p85,
        VIDSRC_1280x1024p60,
        VIDSRC_1280x1024p75,
        VIDSRC_1280x1024p85,
        VIDSRC_1360x768p59_1,
        VIDSRC_1360x768p59_2,
        VIDSRC_1360x768p50,  
        VIDSRC_1366x768p60,
        VIDSRC_1400x1050p50,
        VIDSRC_1400x1050p59_1,
        VIDSRC_1400x1050p59_2,
        VIDSRC_1400x1050p60,
        VIDSRC_1400x1050p75,
        VIDSRC_1600x1200p50,
        VIDSRC_1600x1200p59,
        VIDSRC_1600x1200p60_1,
        VIDSRC_1600x1200p60_2,
        VIDSRC_1680x1050p50,
        VIDSRC_1680x1050p59_1,
        VIDSRC_1680x1050p59_2,
        VIDSRC_1920x1200p60,
        /// <summary>
        /// VIDSRC_MAX must remain the last member, because it only works as a bound while it
        /// follows every real format.
        /// </summary>
        VIDSRC_MAX,
    };
}
