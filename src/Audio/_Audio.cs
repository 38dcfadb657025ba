using System;
using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Audio;

/// <summary>
/// This is an enum to define possible values of audio connection state
/// </summary>
public enum DeviceConnectionState
{
	/// <summary>
	/// Audio device is active
	/// </summary>
	Active     = 0,
	
	/// <summary>
	/// Audio device is unplugged or disabled or not present
	/// </summary>
	NotActive  = 1,   // Audio device is unplugged or disabled or not present
}

/// <summary>
/// This is an enum to define possible values of audio connection types
/// UnknownDevice =  0, /// Please do not use this one directly
/// AnalogDevice  =  1, /// Any connection other than HDMI/DP/Internal audio
/// DigitalDevice =  2, /// HDMI/DP
/// InternalDevice = 3, /// Internal audio device
/// </summary>
public enum DeviceConnectionType
{
	/// <summary>
	/// UnknownDevice
	/// </summary>
	UnknownDevice  = 0,
	
	/// <summary>
	/// AnalogDevice
	/// </summary>
	AnalogDevice   = 1,
    
	/// <summary>
	/// DigitalDevice
	/// </summary>
	DigitalDevice  = 2,
    
	/// <summary>
	/// InternalDevice
	/// </summary>
	InternalDevice = 3
}

/// <summary>
/// DynamicVolume Adjustment Level as defined by MaxxAudio Plugin
/// </summary>
public enum DynamicVolumeBoostControl
{
	/// <summary>
	/// No Adjustment
	/// </summary>
	NoAdjustmentLevel     = 0,
	
	/// <summary>
	/// Low Adjustment
	/// </summary>
	LowAdjustmentLevel    = 1,
	
	/// <summary>
	/// Medium Adjustment Level
	/// </summary>
	MediumAdjustmentLevel = 2,
	
	/// <summary>
	/// High Adjustment Level
	/// </summary>
	HighAdjustmentLevel   = 3
};

/// <summary>
/// DynamicVolume Enabled State
/// </summary>
public enum DynamicVolumeEnabledState
{
	/// <summary>
	/// DynamicVolumeDisabled
	/// </summary>
    DynamicVolumeDisabled = 0,
	
	/// <summary>
	/// DynamicVolumePartiallyEnabled
	/// </summary>
    DynamicVolumePartiallyEnabled = 1,
	
	/// <summary>
	/// DynamicVolumeFullyEnabled
	/// </summary>
    DynamicVolumeFullyEnabled = 2
}

/// <summary>
/// EnrollmentResult
/// </summary>
public enum EnrollmentResult : int
{
	/// <summary>
	/// Success
	/// </summary>
    Success = 0,
    /// <summary>
    /// EnergyTooLow
    /// </summary>
    EnergyTooLow = 1,
    /// <summary>
    /// NotEnoughVoice
    /// </summary>
    NotEnoughVoice = 2,
    /// <summary>
    /// Unfinished
    /// </summary>
    Unfinished = 9998,
    /// <summary>
    /// UnknownError
    /// </summary>
    UnknownError = 9999
}
/// <summary>
/// Steps
/// </summary>
public enum EnrollmentStep
{
	/// <summary>
	/// NotSet
	/// </summary>
    NotSet = -1,
    /// <summary>
    /// Step1
    /// </summary>
    Step1 = 0,
    /// <summary>
    /// Step2
    /// </summary>
    Step2,
    /// <summary>
    /// Step3
    /// </summary>
    Step3
}

/// <summary>
/// IAudio
/// </summary>
public interface IAudio : IContract
{
    /// <summary>
    /// Gets the list of supported audio features
    /// </summary>
    string[] GetAudioSupportedFeaturesList();

    /// <summary>
    /// Returns true if the audio driver is current
    /// </summary>
    bool IsAudioDriverCurrent();

    /// <summary>
    /// Synchronizes server data of the given type
    /// </summary>
    /// <param name="syncType">Type of the synchronization</param>
    bool SyncServerData(string syncType);

    /// <summary>
    /// Gets the MaxxAudio version
    /// </summary>
    Version GetMAVersion();

    /// <summary>
    /// Gets the list of enrolled devices
    /// </summary>
    List<VoiceSignatureInfoData> EnrolledDeviceInfoList();

    /// <summary>
    /// Gets the list of devices that are not enrolled
    /// </summary>
    List<VoiceSignatureInfoData> UnEnrolledDeviceInfoList();

    /// <summary>
    /// Deletes the enrollment information of a device
    /// </summary>
    bool DeleteEnrollmentDeviceInfo(VoiceSignatureInfoData data);

    /// <summary>
    /// Gets the final result of the enrollment
    /// </summary>
    EnrollmentResult GetEnrollmentFinalResult();

    /// <summary>
    /// Sets the enrollment information of a device
    /// </summary>
    bool SetEnrollmentDeviceInfo(VoiceSignatureInfoData data);

    /// <summary>
    /// Starts solo mode recording for the given step
    /// </summary>
    bool StartSoloModeRecording(EnrollmentStep step, TimeSpan duration);

    /// <summary>
    /// Stops solo mode recording for the given step
    /// </summary>
    bool StopSoloModeRecording(EnrollmentStep step);

    /// <summary>
    /// Returns true if solo mode recording is running
    /// </summary>
    bool IsSoloModeRecording();

    /// <summary>
    /// Gets the result of the solo mode recording
    /// </summary>
    EnrollmentResult GetSoloModeRecordingResult();
}
