using System;
using System.Linq;

namespace Matrox.MILCoPilot.Common.Interfaces
{
    /// <summary>
    /// TordeTra (MIL):
    /// All the Proper static "ObjectType" from the MIL. This AENUM can be transmitted over the netwrok (i.e. from the 
    /// client to the server).
    /// </summary>
    internal enum MObjectTypeInternal : long
    {
        /// <summary>
        /// The numeric values are the contract, not the names. This enum is sent between client and
        /// server, so changing a value breaks the other side even if the names still match.
        /// </summary>
        M_NO_OBJECT_TYPE = 0x00000000,      /**< No specific object type. */
        M_APPLICATION = 0x00000200,      /**< Application object. */
        M_ARRAY = 0x00000040,      /**< Array object. */

        /// <summary>
        /// The literal 0x80000000 is an unsigned 32-bit constant. Widened to long it stays positive
        /// (2147483648), with no sign extension. It only equals a 32-bit int code if that code is
        /// also widened without sign extension.
        /// </summary>
        M_CONTAINER = 0x80000000,      /**< Container object. */

        M_COUNT_LIST = 0x00020000,      /**< Object count list. */
        M_DIGITIZER = 0x00100000,      /**< Digitizer object. */
        M_DISPLAY = 0x00200000,      /**< Display object. */
        M_EVENT = 0x00000080,      /**< Event object. */
        M_HIST_LIST = 0x00002000,      /**< Histogram object. */
        M_IMAGE = 0x00000004,      /**< Image buffer object. */
        M_EVENT_LIST = 0x00008000,      /**< Event list object. */
        M_EXTREME_LIST = 0x00010000,      /**< Extreme object. */
        /// <summary>
        /// Entries marked NOT USED keep their numbers so that a received code still maps to a name.
        /// Their values must stay reserved and must not be reused for new kinds.
        /// </summary>
        M_KERNEL = 0x00400000,      /**< No more valid after 9.0. NOT USED */
        M_LUT = 0x00040000,      /**< No more valid IN MIL 10.0. NOT USED */
        M_PROJ_LIST = 0x00004000,      /**< Projection object. */

        /// <summary>
        /// This code needs more than 32 bits, which is why the enum is backed by long rather than
        /// int.
        /// </summary>
        M_FIND_ORIENTATION_LIST = 0x0000080000000000, /**< No more valid IN MIL 10.0. NOT USED */

        M_MUTEX = 0x10000000,       /**< Mutex object. */

        M_SYS_IO_CONTEXT = 0x0000100000000000, /**< No more valid IN MIL 10.0. NOT USED */

        M_STRUCT_ELEMENT = 0x08000000,       /**< Structuring element object. */
        M_SYSTEM = 0x00800000,      /**< System object. */
        M_SYSTEM_THREAD = 0x00000100,      /**< System thread object. */
        /// <summary>
        /// The hook contexts share the 0x60000000 prefix and differ by one low bit each: 1, 2, 4, 8
        /// and 0x10. A new hook kind should take a free bit under the same prefix.
        /// </summary>
        M_DRIVER_HOOK_CONTEXT = 0x60000002, /**< Driver hook. */
        M_EMULATED_HOOK_CONTEXT = 0x60000010, /**< Emulated hook. */
        M_GRA_HOOK_CONTEXT = 0x60000004, /**< Graphics hook. */
        M_HOOK_CONTEXT = 0x60000001, /**< Hook. */
        M_SEQ_HOOK_CONTEXT = 0x60000008, /**< No more valid after 9.0. NOT USED */

        M_CALL_CONTEXT = 0x02000000, /**< Call context. */
        M_GRAPHIC_CONTEXT = 0x01000000, /**< Graphic context. */
        M_IM_CONTEXT = 0x40000000, /**< Image processing context. */
        M_HTTP_SERVER = 0x0002000000000000, /**< HTTP server. */
        M_LOCATE_PEAK_1D_RESULT = 0x0000200000000000, /**< Locate peak 1D result. */

        /// <summary>
        /// Both user objects share the 0x20000000 prefix. The number that follows it (1 or 2) sits
        /// in bits 16 and up.
        /// </summary>
        M_USER_OBJECT_1 = 0x20010000,       /**< Custom MIL object 1. */
        M_USER_OBJECT_2 = 0x20020000,       /**< Custom MIL object 2. */

        /// <summary>
        /// From here on, each module family shares its upper digits and uses the low digits for its
        /// members. For example, the geometric model entries are all 0x0024000xxx and the pattern
        /// entries are all 0x0020080xxx. Enum.GetName returns just one name when two members share
        /// a value, so a new member needs a low part that is unused within its family.
        /// </summary>
        M_COM_CONTEXT = 0x1020000001, /**< Color Matching (MIL COM) module context. */
        M_COL_MATCH_CONTEXT = 0x0220000001, /**< Color matching context. */
        M_COL_MATCH_RESULT = 0x0220000008, /**< Color matching result. */
        M_COL_RELATIVE_CALIBRATION_CONTEXT = 0x0220000010, /**< Relative calibration context. */
        M_MOD_GEOMETRIC = 0x0024000001, /**< Geometric model. */
        M_MOD_SHAPE_CIRCLE_CONTEXT = 0x0024000020, /**< Circle shape model context. */
        M_MOD_SHAPE_ELLIPSE_CONTEXT = 0x0024000040, /**< Ellipse shape model context. */
        M_MOD_SHAPE_RECTANGLE_CONTEXT = 0x0024000080, /**< Rectangle shape model context. */
        M_MOD_SHAPE_RESULT = 0x0024000010, /**< Shape model result. */
        M_MOD_SHAPE_SEGMENT_CONTEXT = 0x0024000200, /**< Segment shape model context. */
        M_MOD_GEOMETRIC_CONTROLLED = 0x0024000008, /**< Geometric model controlled. */
        M_MOD_RESULT = 0x0024000004, /**< Geometric model result. */
        M_PAT_MODEL = 0x0020080001, /**< Pattern model. */
        M_PAT_CONTEXT = 0x0020080004, /**< Pattern matching context. */
        M_PAT_RESULT = 0x0020080002, /**< Pattern matching result. */
        M_OCR_FONT = 0x0020100001, /**< OCR font. */
        M_OCR_RESULT = 0x0020100002, /**< OCR result. */
        M_BLOB_CONTEXT = 0x0020040004, /**< Blob module context. */
        M_BLOB_RESULT = 0x0020040002, /**< Result of blob analysis. */
        M_3DMAP_LASER_CONTEXT = 0x0420000001, /**< Laser calibration context. See M3dmapAllocLaserCalibrationData*(). */
        M_3DMAP_LASER_CALIBRATION_DATA = 0x0420000010, /**< Laser calibration target and result. See M3dmapAllocLaserCalibrationData*(). */
        M_3DMAP_DEPTH_CORRECTED_DATA = 0x0420000020, /**< Depth corrected target and result. See M3dmapAllocDepthCorrectedData*(). */
        M_3DMAP_POINT_CLOUD_RESULT = 0x0420000040, /**< 3D data. See M3dmapAllocResult*(). */
        M_3DMAP_DRAW_3D_CONTEXT = 0x0420000200, /**< 3D draw context. See M3dmapAllocDraw3DContext*(). */
        M_3DMAP_ALIGN_CONTEXT = 0x0420000400, /**< 3D map align context. See M3dmapAllocAlignContext*(). */
        M_3DMAP_ALIGN_RESULT = 0x0420000800, /**< 3DMAP align result. See M3dmapAllocResult*(). */
        M_CODE_CONTEXT = 0x0020800001, /**< Code module context. */
        M_CODE_READ_RESULT = 0x0020800020, /**< Code reading result. */
        M_CODE_GRADE_RESULT = 0x0020800002, /**< Code grading result. */
        M_CODE_MODEL = 0x0020800004, /**< Code model. */
        M_CODE_TRAIN_RESULT = 0x0020800008, /**< Code train result buffer. */
        M_CODE_DETECT_RESULT = 0x0020800010, /**< Code detection result buffer. */
        M_CODE_WRITE_RESULT = 0x0020800040, /**< Code Write result buffer. */
        M_CAL_CONTEXT = 0x0020400001, /**< Camera calibration context. */
        M_CAL_FIXTURING_OFFSET = 0x0020400004, /**< Computed fixturing offset for a 3D camera calibration. */
        M_CAL_DRAW_3D_CONTEXT = 0x0020400008, /**< 3D draw context. */
        M_CAL_CALCULATE_HAND_EYE_CONTEXT = 0x0020400010, /**< Hand-eye context. */
        M_CAL_CALCULATE_HAND_EYE_RESULT = 0x0020400020, /**< Hand-eye results. */
        M_MEAS_MARKER = 0x0020200001, /**< Measurement markers. */
        M_MEAS_RESULT = 0x0020200002, /**< Measurement results. */
        M_MEAS_CONTEXT = 0x0020200004, /**< Measurement context. */
        M_EDGE_CONTOUR = 0x0028000001, /**< Edge detection contour. */
        M_EDGE_CREST = 0x0028000002, /**< Edge detection crests. */
        M_EDGE_RESULT = 0x0028000004, /**< Edge detection results. */
        M_MET_CONTEXT = 0x0120000001, /**< Geometric and caliper context. */
        M_MET_RESULT = 0x0120000002, /**< Geometric fit, caliper and edge results. */
        M_MET_DERIVED_GEOMETRY_REGION = 0x0120000004, /**< Derived geometry region. */
        M_BEAD_CONTEXT = 0x0020200010, /**< Bead inspection context. */
        M_BEAD_RESULT = 0x0020200020, /**< Bead inspection result. */
        /// <summary>
        /// This code is above 32 bits and sits among the single-bit high codes. It also marks a
        /// kind that is no longer used.
        /// </summary>
        M_WAVELET_TRANSFORM_RESULT = 0x0000020000000000, /**< No more valid after 9.0. NOT USED */
        M_STATISTICS_RESULT = 0x0001000000000000, /**< Statistics module result buffer. */
        M_STR_CONTEXT = 0x0022000001, /**< String Reader context. */
        M_STR_RESULT = 0x0022000002, /**< String Reader result. */
        M_GRAPHIC_LIST = 0x0000000200000000, /**< Graphic list object. */
        /// <summary>
        /// The 3D image family shares the prefix 0x0000400020000000. Its members use separate low
        /// bits, such as 0x40 here and 0x100 for the profile result.
        /// </summary>
        M_3DIM_STATISTICS_RESULT = 0x0000400020000040, /**< 3D Image statistics result buffer. */
        M_3DIM_PROFILE_RESULT = 0x0000400020000100, /**< 3D Image profile, averages and curvature result buffer. */
        /// <summary>
        /// The 3D metrology family shares the prefix 0x0002000020000000. Its context and result
        /// members take distinct low bits from 0x2 up to 0x80.
        /// </summary>
        M_3DMET_FIT_RESULT = 0x0002000020000020, /**< Fit 3D : fitting result. */
        M_3DMET_STATISTICS_RESULT = 0x0002000020000040, /**< 3D Measurement statistics result. */
        /// <summary>
        /// The 3D model family shares the prefix 0x0008000020000000. Find contexts and find results
        /// are told apart only by their low bits.
        /// </summary>
        M_3DMOD_FIND_SPHERE_RESULT = 0x0008000020000040, /**< Sphere model result. */
        M_3DMOD_FIND_BOX_RESULT = 0x0008000020000100, /**< Box model result. */
        M_3DMOD_FIND_CYLINDER_RESULT = 0x0008000020000002, /**< Cylinder model result. */
        M_3DMOD_FIND_RECTANGULAR_PLANE_RESULT = 0x0008000020000080, /**< Planar rectangular model result. */
        M_3DREG_PAIRWISE_REGISTRATION_RESULT = 0x0004000020000004, /**< 3D pairwise registration result. */
        M_3DBLOB_SEGMENTATION_RESULT = 0x0010000020000001, /**< 3D blob segmentation result. */
        M_3DGEO_GEOMETRY = 0x0000800020000001, /**< 3D geometry. */
        M_3DGEO_TRANSFORMATION_MATRIX = 0x0000800020000002, /**< 3D transformation matrix. */
        M_3DBLOB_CALCULATE_CONTEXT = 0x0010000020000008, /**< 3D blob result calculation context. */
        M_3DBLOB_DRAW_3D_CONTEXT = 0x0010000020000004, /**< 3D blob draw context. */
        M_3DBLOB_SEGMENTATION_CONTEXT = 0x0010000020000002, /**< 3D blob segmentation context. */
        M_3DREG_DRAW_3D_CONTEXT = 0x0004000020000008, /**< 3D registration draw context. */
        M_3DREG_PAIRWISE_REGISTRATION_CONTEXT = 0x0004000020000001, /**< 3D pairwise registration context. */
        M_3DIM_CALCULATE_MAP_SIZE_CONTEXT = 0x0000400020000001, /**< 3D map context. */
        M_3DIM_STATISTICS_CONTEXT = 0x0000400020000010, /**< 3D Image statistics context buffer. */
        M_3DIM_SUBSAMPLE_CONTEXT = 0x0000400020000002, /**< 3D Image subsample context. */
        M_3DIM_MESH_CONTEXT = 0x0000400020000004, /**< 3D Image mesh context. */
        M_3DMET_CALCULATE_RESULT = 0x0002000020000080, /**< 3D metrology calculation result. */
        /// <summary>
        /// These four codes count down from M_INVALID_OBJECT_TYPE instead of using a family prefix.
        /// With the invalid value at -2 they work out to -55, -54, -53 and -52. Moving
        /// M_INVALID_OBJECT_TYPE would move all four.
        /// </summary>
        M_3D_DISPLAY_PICKING_RESULT = M_INVALID_OBJECT_TYPE - 53, /**< 3D display picking result; */
        M_3D_DISPLAY_PICKING_CONTEXT = M_INVALID_OBJECT_TYPE - 52, /**< 3D display picking context; */
        M_3D_DISPLAY_HOOK_CONTEXT = M_INVALID_OBJECT_TYPE - 51, /**<3D display hook context. */
        M_3DIM_PROFILE_CONTEXT = M_INVALID_OBJECT_TYPE - 50, /**< 3D Image profile, averages and curvature context buffer. */
        M_3DIM_FILL_GAPS_CONTEXT = 0x0000400020000080, /**< 3D Image fill gaps context. */
        M_3DIM_SURFACE_SAMPLE_CONTEXT = 0x0000400020000020, /**< 3D Image surface sample context. */
        M_3DIM_NORMALS_CONTEXT = 0x0000400020000008, /**< 3D Image normals context. */
        M_3DIM_OUTLIERS_CONTEXT = 0x0000400020004000, /**< 3D Image outliers context. */
        M_3DIM_FILTER_CONTEXT = 0x0000400020000400, /**< 3D Image filter context. */
        M_3DMET_FIT_CONTEXT = 0x0002000020000002, /**< Fit 3D : fitting context. */
        M_3DMET_VOLUME_CONTEXT = 0x0002000020000010, /**< 3D outer bounding volume (e.g. minimum enclosing box) context. */
        M_3DMET_DRAW_3D_CONTEXT = 0x0002000020000008, /**< 3D fit draw context. */
        M_3DMET_STATISTICS_CONTEXT = 0x0002000020000004, /**< 3D Measurement statistics context. */
        M_3DMOD_DRAW_3D_CONTEXT = 0x0008000020000004, /**< 3D model draw context. */
        M_3DMOD_DRAW_3D_SURFACE_CONTEXT = 0x0008000020000800, /**< 3d model draw surface context. */
        M_3DMOD_FIND_SPHERE_CONTEXT = 0x0008000020000008, /**< Sphere Model context. */
        M_3DMOD_FIND_BOX_CONTEXT = 0x0008000020000010, /**< Box Model context. */
        M_3DMOD_FIND_CYLINDER_CONTEXT = 0x0008000020000001, /**< Cylinder Model context. */
        M_3DMOD_FIND_RECTANGULAR_PLANE_CONTEXT = 0x0008000020000020, /**< Planar rectangular model context. */
        M_3DMOD_FIND_SURFACE_CONTEXT = 0x0008000020000200, /**< 3DMOD Surface context */
        M_3DMOD_FIND_SURFACE_RESULT = 0x0008000020000400, /**< 3DMOD Surface Result */
        M_3DIM_REMAP_CONTEXT = 0x0000400020002000, /**< 3D Image remap context buffer. */
        M_DMR_CONTEXT = 0x2020000001, /**< Datamatrix reading context. */
        M_DMR_RESULT = 0x2020000020, /**< Datamatrix reading result. */
        /// <summary>
        /// The classifier family shares the prefix 0x4020000000. Contexts and datasets carry bit
        /// 0x8000 (0x4020008xxx). Prediction and training results do not.
        /// </summary>
        M_CLASS_CLASSIFIER_CNN_PREDEFINED_CONTEXT = 0x4020008002, /**< Context associated with a predefined CNN CLASSIFY classifier. */
        M_CLASS_CLASSIFIER_ONNX_CONTEXT = 0x402000801B, /**< Context associated with an ONNX classifier. */
        M_CLASS_CLASSIFIER_SEG_PREDEFINED_CONTEXT = 0x4020008015, /**< Context associated with a predefined CNN SEGMENT classifier. */
        M_CLASS_CLASSIFIER_DET_PREDEFINED_CONTEXT = 0x4020008018, // Context associated with a predefined CNN DETECT classifier.
        M_CLASS_CLASSIFIER_TREE_ENSEMBLE_CONTEXT = 0x4020008003, /**< Context associated with a tree-ensemble classifier. */
        M_CLASS_DATASET_FEATURES = 0x4020008009,                        /**< Dataset that contains (only) features. */
        M_CLASS_DATASET_IMAGES = 0x4020008008,                        /**< Dataset that contains images and the results of image processing. */
        M_CLASS_PREPARE_IMAGES_CNN = 0x402000800F,                        /**< Context associated with preparing images for CLASSIFY classifier based on a predefined CNN. */
        M_CLASS_PREPARE_IMAGES_SEG = 0x4020008017,                        /**< Context associated with preparing images for SEGMENT classifier based on a predefined CNN. */
        M_CLASS_PREPARE_IMAGES_DET = 0x402000801F,                        /**< Context associated with preparing images for DETECT classifier based on a predefined CNN. */
        M_CLASS_TRAIN_CNN_CONTEXT = 0x4020008004, /**< Context associated with training a CLASSIFY classifier. */
        M_CLASS_TRAIN_DET_CONTEXT = 0x402000801D,                       /**< Context associated with training a DETECT classifier. */
        M_CLASS_TRAIN_SEG_CONTEXT = 0x4020008013, /**< Context associated with training a SEGMENT classifier. */
        M_CLASS_TRAIN_TREE_ENSEMBLE_CONTEXT = 0x4020008005, /**< Context associated with training a tree-ensemble classifier. */
        M_CLASS_PREDICT_CNN_RESULT = 0x4020000020, /**< Results of a prediction applied to an image. */
        M_CLASS_PREDICT_ONNX_RESULT = 0x402000001C, /**< Results of a prediction applied to an image. */
        M_CLASS_PREDICT_SEG_RESULT = 0x4020000016, /**< Results of a prediction applied to an image. */
        M_CLASS_PREDICT_DET_RESULT = 0x4020000019,
        M_CLASS_PREDICT_TREE_ENSEMBLE_RESULT = 0x4020000006, /**< Results of a prediction applied to an image. */
        M_CLASS_TRAIN_CNN_RESULT = 0x4020000040, /**< Results of a training session. */
        M_CLASS_TRAIN_DET_RESULT = 0x402000001E,                        /**< Results of a DETECT training session. */
        M_CLASS_TRAIN_SEG_RESULT = 0x4020000041, /**< Results of a training session. */
        M_CLASS_TRAIN_TREE_ENSEMBLE_RESULT = 0x4020000007, /**< Results of a training session. */
        /// <summary>
        /// The edge-based model family shares the prefix 0x0020000020000000. As with the classifier
        /// codes, contexts carry bit 0x8000 and results do not.
        /// </summary>
        M_AGM_EDGE_BASED_TRAIN_CONTEXT = 0x0020000020008001, /**< Context associated with the creation of an edge-based model. */
        M_AGM_EDGE_BASED_TRAIN_RESULT = 0x0020000020000003, /**< Result related to the creation of an edge-based model. */
        M_AGM_EDGE_BASED_FIND_CONTEXT = 0x0020000020008002, /**< Context associated with the location of an edge-based model. */
        M_AGM_EDGE_BASED_FIND_RESULT = 0x0020000020000004, /**< Results of the location of an edge-based model. */
        /// <summary>
        /// This is a single high bit (bit 46). It sits apart from the family prefixes used
        /// elsewhere.
        /// </summary>
        M_GROUP = 0x0000400000000000, /**< Group Reference object. */
        M_SEQUENCE_CONTEXT = 0x0000040000000000, /**< No more valid after 9.0. NOT USED */
        /// <summary>
        /// Written without leading zeros, this is still bit 47 (0x0000800000000000). It must not be
        /// confused with the 3D geometry prefix 0x0000800020000000.
        /// </summary>
        M_MESSAGE_MAILBOX = 0x800000000000, /**< No more valid after 9.0. NOT USED */
        M_3D_GRAPHIC_LIST = 0x0000010020000001, /**< No more valid after 9.0. NOT USED */
        /// <summary>
        /// The 3D display uses the 0x0000008020000000 prefix with low bit 1. This is the same
        /// low-bit pattern as the obsolete 3D graphic list, but under a different prefix.
        /// </summary>
        M_3D_DISPLAY = 0x0000008020000001, /**< 3D display. */
        M_REG_PHOTOMETRIC_STEREO_CONTEXT = 0x0820000040, /**< Photometric stereo context. */
        M_REG_PHOTOMETRIC_STEREO_RESULT = 0x0820000080, /**< Photometric stereo result. */
        M_REG_HDR_CONTEXT = 0x0820000100, /**< High dynamic range context. */
        M_REG_HDR_RESULT = 0x0820000200, /**< High dynamic range result. */
        M_REG_DFF_CONTEXT = 0x0820000010, /**< Depth from focus context. */
        M_REG_DFF_RESULT = 0x0820000020, /**< Depth from focus result. */
        M_REG_STITCHING_CONTEXT = 0x0820000001, /**< Image stitching context. */
        M_REG_STITCHING_RESULT = 0x0820000002, /**< Image stitching result. */
        M_REG_EDOF_CONTEXT = 0x0820000004, /**< Extended depth of field context. */
        M_REG_EDOF_RESULT = 0x0820000008, /**< Extended depth of field result. */
        M_3DIM_FIND_TRANSFORMATION_RESULT = 0x0000400020001000, /**< Result of M3dimFindTransformation(). */
        /// <summary>
        /// This is a single high bit (bit 50). It does not collide with the 3D metrology prefix,
        /// which also includes bit 29.
        /// </summary>
        M_AUGMENTATION_RESULT = 0x0004000000000000, /**< Data-Augment augmentation result. */

        // Attribute
        M_ALL_OBJECT_TYPES = M_INVALID_OBJECT_TYPE + 1,     /**< Used to anticipate all the possible object type. */
        /// <summary>
        /// C# allows the members above to refer to this value before it is declared.
        /// M_ALL_OBJECT_TYPES works out to -1, and the 3D display codes work out to -55 through
        /// -52. Both negative values lie outside every positive code, so they cannot clash with a
        /// real object kind.
        /// </summary>
        M_INVALID_OBJECT_TYPE = -2,
    };
}
