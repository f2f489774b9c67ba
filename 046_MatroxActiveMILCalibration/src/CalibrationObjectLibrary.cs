/*
 * Exposes a COM calibration component's ResultsModified notifications as a .NET event and names
 * the integer codes its API uses. The event provider holds the component's connection-point
 * container. It finds the event connection point on the first subscription and gives each handler
 * its own sink helper, advised to that point. The cookie from Advise is kept on the helper so
 * removal can unadvise it. When the source raises ResultsModified, the sink calls its stored
 * delegate. Add and remove lock on the provider, and removing the last handler releases the
 * connection point so a later add starts again from Init.
 */
namespace Matrox.ActiveMIL.Calibration
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;


	/// <summary>
	/// Exposes only the implemented ICalibrationEvents interface to COM, with no generated class
	/// interface.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public sealed class ICalibrationEvents_SinkHelper : ICalibrationEvents
	{
		/// <summary>
		/// Reached through the connection point when the source raises the event; it forwards to
		/// the handler stored at subscription and does nothing when none is set.
		/// </summary>
		public void ResultsModified()
		{
			if ((m_ResultsModifiedDelegate != null))
			{
				this.m_ResultsModifiedDelegate.Invoke();
				return;
			}
		}
		
		/// <summary>
		/// Only code in this assembly can create helpers; the zero cookie and null delegate stand
		/// until the provider's add fills them in after Advise.
		/// </summary>
		internal ICalibrationEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ResultsModifiedDelegate = null;
		}
		
		public ICalibrationEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
		/// <summary>
		/// Token returned by Advise for this sink, handed back to Unadvise when its handler is
		/// removed.
		/// </summary>
		public int m_dwCookie;
	}

	internal sealed partial class ICalibrationEvents_EventProvider : ICalibrationEvents_Event, IDisposable
	{
		/// <summary>
		/// Runs under the add lock whenever no connection point is held; it asks the container for
		/// the connection point of the interface identified by the IID built here and starts a
		/// fresh, empty helper list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint connectionPoint = null;
			Guid iid;
			byte[] iidBytes = new byte[16];
			iidBytes[0] = ((byte) 146);
			iidBytes[1] = ((byte) 36);
			iidBytes[2] = ((byte) 89);
			iidBytes[3] = ((byte) 161);
			iidBytes[4] = ((byte) 125);
			iidBytes[5] = ((byte) 19);
			iidBytes[6] = ((byte) 211);
			iidBytes[7] = ((byte) 17);
			iidBytes[8] = ((byte) 174);
			iidBytes[9] = ((byte) 192);
			iidBytes[10] = ((byte) 0);
			iidBytes[11] = ((byte) 96);
			iidBytes[12] = ((byte) 8);
			iidBytes[13] = ((byte) 171);
			iidBytes[14] = ((byte) 55);
			iidBytes[15] = ((byte) 136);
			iid = new Guid(iidBytes);
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Each subscription gets its own sink and its own Advise, so one handler added twice is
		/// advised twice and needs two removals.
		/// </summary>
		public event ICalibrationEvents_ResultsModifiedEventHandler ResultsModified
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					// Null before the first add and again after the last handler is removed, so
					// the lookup is redone in both cases.
					if ((this.m_ConnectionPoint == null))
					{
						this.Init();
					}
					ICalibrationEvents_SinkHelper sinkHelper = new ICalibrationEvents_SinkHelper();
					int cookie = 0;
					// Registers the sink with the source; the cookie is stored before the helper
					// is listed so removal can always unadvise it.
					this.m_ConnectionPoint.Advise(((object) sinkHelper), out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ResultsModifiedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// The list is null after the last handler has gone, which makes count zero and
					// the removal a no-op.
					int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					int index = 0;
					if ((0 < count))
					{
						do
						{
							ICalibrationEvents_SinkHelper sinkHelper = ((ICalibrationEvents_SinkHelper) this.m_aEventSinkHelpers[index]);
							// Matches by delegate equality and stops at the first match, so only
							// one registration is removed per call.
							if (((sinkHelper.m_ResultsModifiedDelegate != null) && sinkHelper.m_ResultsModifiedDelegate.Equals(value)))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the list size before RemoveAt, so a value above 1 means
								// other handlers remain and the connection point is kept.
								if ((count > 1))
								{
									break;
								}
								// The removed sink was the only one, so the COM connection point
								// is released and both fields are cleared for a later Init.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							index = (index + 1);
						}
						while ((index < count));
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// The argument must implement UCOMIConnectionPointContainer or the cast throws
		/// InvalidCastException; nothing is looked up until the first add.
		/// </summary>
		public ICalibrationEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer) container);
		}
		
		/// <summary>
		/// Runs Cleanup, then tells the runtime not to finalize this instance.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();
			GC.SuppressFinalize(this);
		}
		
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
	}

	public enum CalAllConstants
	{
		calAll = -1
	}

	public enum CalCalibrationAlgorithmConstants
	{
		calDefaultAlgorithm = 0,
		calFastAlgorithm = 8192
	}

	public enum CalCalibrationGridTypeConstants
	{
		calCircleGridType = 1,
		calChessboardGridType = 2
	}

	public enum CalCalibrationMethodConstants
	{
		calLocateCameraOnly = 256,
		calFullCalibration = 257,
		calLocateRelativeOnly = 258,
		calAccumulate = 512
	}

	public enum CalCalibrationModeConstants
	{
		calLinearInterpolation = 1,
		calPerspectiveTransformation = 2,
		calTsaiBased = 8,
		cal3dRobotics = 16,
		/// <summary>
		/// 268435456 is 0x10000000, the same value as calDefault, calForegroundDefault and
		/// calModeDefault.
		/// </summary>
		calCalibrationModeDefault = 268435456
	}

	public enum CalCalibrationPlaneConstants
	{
		calRelativePlane = 0,
		/// <summary>
		/// 16777216 is 0x1000000, matching calAbsoluteCoordinateSystem.
		/// </summary>
		calAbsolutePlane = 16777216
	}

	public enum CalCalibrationStatusConstants
	{
		calNotInitialized = 3,
		/// <summary>
		/// Unlike the small failure codes 3 to 8, the calibrated status is 768.
		/// </summary>
		calCalibrated = 768,
		calGridNotFound = 4,
		calPlaneAngleTooSmall = 5,
		calInvalidCalibrationPoints = 7,
		calMathematicalException = 8
	}

	public enum CalConvertCoordinateSystemModeConstants
	{
		calModePlaneIntersection = 1,
		calModeUnitDirectionVector = 2,
		calModeDefault = 268435456
	}

	public enum CalConvertResultTypeConstants
	{
		calLengthX = 3,
		calLengthY = 4,
		calArea = 2,
		calAngle = 2048,
		calLength = 8192
	}

	public enum CalCoordinateSystemConstants
	{
		calRelativeCoordinateSystem = 0,
		calToolCoordinateSystem = 1,
		calCameraCoordinateSystem = 2,
		calRobotBaseCoordinateSystem = 3,
		calAbsoluteCoordinateSystem = 16777216,
		calImageCoordinateSystem = 33554432
	}

	public enum CalCoordinateSystemOperationConstants
	{
		calAssign = 256,
		calComposeWithCurrent = 512
	}

	public enum CalDefaultConstants
	{
		calDefault = 268435456
	}

	public enum CalDrawOperationConstants
	{
		calDrawImagePoints = 1,
		calDrawWorldPoints = 2,
		calDrawValidRegion = 3,
		calDrawValidRegionFilled = 4
	}

	public enum CalForegroundPixelValueConstants
	{
		calForegroundWhite = 128,
		calForegroundBlack = 256,
		calForegroundDefault = 268435456
	}

	public enum CalInquireAndControlConstants
	{
		calForegroundValue = 4,
		calCorrectImageOperationTypeValue = 286331153
	}

	public enum CalInterpolationModeConstants
	{
		calNearestNeighbor = 64,
		calBilinear = 8,
		calBicubic = 16
	}

	public enum CalModeFlagContants
	{
		calChessboardGrid = 2,
		calCircleGrid = 1,
		calYAxisUp = 16,
		calYAxisDown = 32
	}

	public enum CalNoneConstants
	{
		calNone = 134217728
	}

	public enum CalOldConstants
	{
		calPixel = 4096,
		calWorld = 8192
	}

	public enum CalOperationTypeConstants
	{
		calFullCorrection = 1,
		calLensDistortionOnlyCorrection = 2
	}

	public enum CalOutputUnitConstants
	{
		/// <summary>
		/// Same values as calPixel and calWorld in CalOldConstants.
		/// </summary>
		calPixelUnits = 4096,
		calWorldUnits = 8192
	}

	public enum CalOverscanModeConstants
	{
		calOverscanClear = 128,
		calOverscanEnable = 32768,
		calOverscanDisable = 524288
	}

	public enum CalPoseDrawOperationConstants
	{
		calPoseDrawImagePoints = 1,
		calPoseDrawWorldPoints = 2
	}

	public enum CalPropertyPagesConstants
	{
		/// <summary>
		/// Each page is a separate power-of-two bit, so pages can be OR-ed together.
		/// </summary>
		calGeneralPropertyPage = 1,
		calAttributesPropertyPage = 2,
		calGridPropertyPage = 4,
		calCalibrationPointsPropertyPage = 8,
		calHistoryPropertyPage = 16,
		calTransformationsPropertyPage = 32,
		calAdvancedPropertyPage = 64,
		calCalibrationPosesPropertyPage = 128,
		/// <summary>
		/// 16777215 is 0xFFFFFF, which sets all 24 low bits and so covers every page bit above.
		/// </summary>
		calAllPropertyPages = 16777215
	}

	public enum CalResultTypeConstants
	{
		calPixelSizeX = 139,
		calPixelSizeY = 140,
		calPixelAspectRatio = 6001,
		calAveragePixelError = 4096,
		calMaximumPixelError = 8192,
		calAverageWorldError = 16384,
		calMaximumWorldError = 32768
	}

	public enum CalStreamTypeConstants
	{
		calFile = 25,
		calMemory = 15120
	}

	public enum CalTransformationTypeConstants
	{
		calHomogeneousMatrix = 0,
		calRotationMatrix = 5,
		calRotationQuaternion = 3,
		calRotationAxisAngle = 2,
		calRotationX = 7,
		calRotationY = 8,
		calRotationZ = 9,
		calTranslation = 1,
		calRotationXYZ = 10,
		calRotationXZY = 11,
		calRotationYZX = 12,
		calRotationYXZ = 4,
		calRotationZXY = 13,
		calRotationZYX = 14
	}

	public enum CalibrationErrorConstants
	{
		/// <summary>
		/// Marks the start of the range; the real error codes follow it from 1001 to 1015.
		/// </summary>
		_errBeginningOfCalibrationErrorCodes = 1000,
		errCalibration = 1001,
		errInvalidUserArrayDimension = 1002,
		errInvalidSpecificUserArrayType = 1003,
		errInvalidUserArraySize = 1004,
		errNoPoints = 1005,
		errNotCalibrated = 1006,
		errSetAbsoluteCoordinateSystem = 1007,
		errIncompatibleOption = 1008,
		errCalibrationModeLimited = 1009,
		errCameraPrincipalPointTsaiBased = 1010,
		errInvalidArrayStr = 1011,
		errInvalidArrayDimensionStr = 1012,
		errInvalidArrayTypeStr = 1013,
		errInvalidArraySize = 1014,
		errWorldToCorrectedImageNotSupported = 1015
	}
}
