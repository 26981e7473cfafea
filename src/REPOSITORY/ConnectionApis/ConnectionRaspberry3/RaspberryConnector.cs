/*
 * Implements the DeviceConnection overrides for the RaspberryConnector device type without
 * exchanging any data with a device. Each override either returns a fixed value, in two cases
 * after setting the inherited _connected flag, or throws a plain Exception inside its own try
 * block so that control always lands in the catch. Every catch block follows the same steps. It
 * sets _lastError, refreshes _lastErrorString by calling GetStringFromLastError, raises
 * ErrorConnectingDevice with the device id, name, ip, the local time and that string, then returns
 * a fixed fallback. Several catch blocks return true, so a caller must watch _lastError or the
 * event rather than the return value to see that the error path ran.
 */
using DeviceConnections;
using System;
using System.Collections;
using System.Data;
using AccessUtils;

namespace RaspberryConnector
{
    /// <summary>
    /// Concrete DeviceConnection for the RaspberryConnector type; it keeps no fields of its own and
    /// works only through the inherited state (_idDevice, _name, _ip, _connected, _lastError,
    /// _lastErrorString) and the inherited ErrorConnectingDevice event.
    /// </summary>
    public class RaspberryConnector : DeviceConnection
    {
       
        /// <summary>
        /// Passes every argument to the DeviceConnection base constructor unchanged and in the same
        /// order, so all identity, time-zone, card and movement settings are held by the base
        /// class; only the two device-type fields are set here.
        /// </summary>
        public RaspberryConnector(string idDevice, string name, string location, string ip, string code, bool timeDevice, bool accessDevice, bool deleteMovimentsAfterImport, bool isIntegrated, bool needCardConversion, bool needSentTwoCards, int numberToAddTwoCards, bool useGroups, int addHoursInDaylightSavings, int deviceTimeZone, int valueAddInSummerTime, bool timeAndAccessMovementDefinedInDevice, bool exclusiveTaskDevice, int secondsToIgnoreMovementsFromIntegrationDevice, bool realTimeMovs) :
           base(idDevice, name, location, ip, code, timeDevice, accessDevice, deleteMovimentsAfterImport, isIntegrated, needCardConversion, needSentTwoCards, numberToAddTwoCards, useGroups, addHoursInDaylightSavings, deviceTimeZone, valueAddInSummerTime, timeAndAccessMovementDefinedInDevice, exclusiveTaskDevice, secondsToIgnoreMovementsFromIntegrationDevice, realTimeMovs)
            {
                 // Both type fields are set to RaspberryConnector, one in the TimeTrackDevicesType
                 // enumeration and one in DevicesType, so code that checks either field identifies
                 // this connector the same way.
                 _timeTrackDeviceType = TimeTrackDevicesType.RaspberryConnector;   
                _deviceType = DevicesType.RaspberryConnector;   
            }

   

        /// <summary>
        /// The try block only throws, so every call runs the catch. There _lastError is set to
        /// LastError.SUCCESS, yet ErrorConnectingDevice is still raised with the text for that
        /// code. The caller gets an empty string back.
        /// </summary>
        public override string ReadFingerPrint()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.SUCCESS;
                _lastErrorString = GetStringFromLastError();
                // The event arguments are built in a fixed order: device id, name, ip,
                // DateTime.Now (local machine time), then the message just stored in
                // _lastErrorString. The same pattern recurs in every catch below.
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;
            }
        }

        /// <summary>
        /// Like ReadFingerPrint, this records SUCCESS and raises the error event. It returns a new
        /// DataTable with no columns and no rows instead of null, so Rows.Count reads 0 without a
        /// null check.
        /// </summary>
        public override DataTable ReadFingerPrintZKUSBv10()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.SUCCESS;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return new DataTable();
            }
        }

       
        /// <summary>
        /// Sets _connected to true and reports success without opening any socket to _ip. The catch
        /// keeps the shared UNABLE_CONNECT pattern used by the other connection methods.
        /// </summary>
        public override bool ConnectEthernet()
        {
            try
            {
                _connected = true;

                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Clears _connected and returns true. CheckConnection does not read this flag and still
        /// returns true after a Disconnect.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                _connected = false;

                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Returns true for any idDevices value, null and empty included, without raising any
        /// event. Compare Restart() with no arguments, which goes through the error path instead.
        /// </summary>
        public override bool Restart(string idDevices)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// This four-argument UnlockDoor returns true with no event whatever the delay, door number
        /// or manualClosing flag. The two-argument overload further down raises
        /// ErrorConnectingDevice before returning true.
        /// </summary>
        public override bool UnlockDoor(string idDevices, int delay, int doorNumber, bool manualClosing)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Returns true without loading any library, so callers that gate later calls on InitSDK
        /// always proceed.
        /// </summary>
        public override bool InitSDK()
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// The six time pairs are not checked; the method returns true. Its catch differs from the
        /// others: it records INCORRECT_PARAMETERS rather than UNABLE_CONNECT, and it also returns
        /// true, so both branches give the same result.
        /// </summary>
        public override bool SetAccessPeriodOfTime(DateTime startTime1, DateTime stopTime1, DateTime startTime2, DateTime stopTime2, DateTime startTime3, DateTime stopTime3)
        {
            try
            {

                return true;
            }
            catch
            {
                _lastError = LastError.INCORRECT_PARAMETERS;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Returns true for any key, including null, with no lookup and no event.
        /// </summary>
        public override bool RemoveIDFromHashTable(string key)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }


        }

        /// <summary>
        /// Returns an empty string with no event. ProductCode, by contrast, raises
        /// ErrorConnectingDevice before returning its empty string.
        /// </summary>
        public override string FirmwareVersion()
        {
            try
            {
                return string.Empty;
            }
            catch (Exception e)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;

            }

        }



        /// <summary>
        /// Any timeZoneGMT value, positive, negative or zero, ends in the catch with
        /// UNABLE_CONNECT, an error event and a false result.
        /// </summary>
        public override bool SetDeviceTime(int timeZoneGMT)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception e)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }

        }


        /// <summary>
        /// Returns true without starting any listener or timer and without touching _connected.
        /// </summary>
        public override bool StartRealTimeReads()
        {
            return true;

        }

        /// <summary>
        /// Returns true with nothing to stop, since StartRealTimeReads starts nothing.
        /// </summary>
        public override bool StopRealTimeReads()
        {
            return true;

        }

        /// <summary>
        /// The serial connection path always fails. It records UNABLE_CONNECT, raises the event and
        /// returns false, while ConnectEthernet always succeeds.
        /// </summary>
        public override bool ConnectCOM()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Returns true with no pending operation to cancel and no event.
        /// </summary>
        public override bool CancelOperation()
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }

        }

        /// <summary>
        /// Always runs the catch: UNABLE_CONNECT, one error event, false.
        /// </summary>
        public override bool StartIdentifyMode()
        {
            try
            {
                throw new Exception();
                
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }

        }

        /// <summary>
        /// Every userId and fingerID pair gives UNABLE_CONNECT, one error event and false. Compare
        /// StartEnrollWithReturn, which follows the same path but returns null.
        /// </summary>
        public override bool StartEnroll(int userId, int fingerID)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// The five-argument SetEnrollData always records UNABLE_CONNECT, raises the event and
        /// returns false, whatever the enroll data string holds.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege,
                                        string dwEnrollData, int dwPassword)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;

            }
        }

        /// <summary>
        /// The overload that also takes templateBytes behaves like the five-argument one: it does
        /// not read the byte array and returns false after the error event.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege,
                                        string dwEnrollData, int dwPassword, byte[] templateBytes)
        {
            try
            {
                throw new Exception();
              
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;

            }
        }

        /// <summary>
        /// Face data is not sent. The call records UNABLE_CONNECT, raises the event and returns
        /// false for any index or length.
        /// </summary>
        public override bool SetFace(int machineNumber, int dwEnrollNumber, int faceIndex,
                             string strFaceData, int length)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;

            }
        }

        /// <summary>
        /// Returns true without storing anything. A later GetUserInfo for the same dwEnrollNumber
        /// returns null, so user data cannot be read back through this class.
        /// </summary>
        public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege,
                            bool enabled, string RFIDCardnumber, string startTime, string endTime)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;

            }
        }

        /// <summary>
        /// The overload with hasAccess and group also returns true immediately. Its catch returns
        /// true as well, so the result is true on both paths.
        /// </summary>
        public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege,
                            bool enabled, string RFIDCardnumber, bool hasAccess, string group, string startTime, string endTime)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;

            }
        }

        /// <summary>
        /// Always raises the error event and returns null, not an empty table. Callers must check
        /// for null before reading Rows.
        /// </summary>
        public override DataTable GetUserInfo(int dwEnrollNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;

                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }

        /// <summary>
        /// The parameterless GetAllUserInfo returns null after the error event. The three-flag
        /// overload below returns a table instead.
        /// </summary>
        public override DataTable GetAllUserInfo()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }



        /// <summary>
        /// The three flags are not consulted. After the error event the method returns the table
        /// produced by AccessUtils.GenerateUserInformationTable rather than null, so callers of
        /// this overload get a DataTable object back.
        /// </summary>
        public override DataTable GetAllUserInfo(bool getFingerPrints, bool getFaces, bool getPalm)
        {
 
            try
            {
                throw new Exception();
            }
            catch (Exception e)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return AccessUtils.AccessUtils.GenerateUserInformationTable();
            }
        }

        /// <summary>
        /// Returns -1 for every dwInfo after the error event. Callers should treat -1 as "no value"
        /// rather than as a reading.
        /// </summary>
        public override int GetDeviceInfo(int dwInfo)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return -1;
            }
        }

    

        /// <summary>
        /// Beep deviceType Return Value
        /// </summary>
        /// <param name="delayMS">ms</param>
        /// <returns></returns>
        public override bool Beep(int delayMS)
        {
            // Whatever delayMS is, the catch records UNABLE_CONNECT, raises the event and returns
            // false; no sound is produced.
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
       

        /// <summary>
        /// Beep Return num
        /// </summary>
        /// <param name="index">num</param>
        /// <returns></returns>
        public override bool PlaySound(int index)
        {
            // Returns true for any index without raising an event, unlike Beep, which goes through
            // the error path.
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Clear LCD Return Value
        /// </summary>
        /// <returns></returns>
        public override bool ClearLCD()
        {
            // Returns true; no display is cleared and no event is raised.
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

       

        /// <summary>
        /// Returns true for any row, column and text, including null text, without writing to a
        /// display.
        /// </summary>
        public override bool WriteToLCD(int row, int col, string text)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Always raises the error event and returns an empty string. FirmwareVersion returns the
        /// same empty string but raises no event.
        /// </summary>
        public override string ProductCode()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;
            }
        }

        /// <summary>
        /// Same shape as GetDeviceInfo: UNABLE_CONNECT, one event, and -1 for every dwInfo.
        /// </summary>
        public override int GetDeviceStatus(int dwInfo)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return -1;
            }
        }

        /// <summary>
        /// Both the period filter and the dates are not consulted. The method raises the error
        /// event and returns null. GetNewRecords calls this from its own catch, so its null result
        /// also reaches GetNewRecords callers.
        /// </summary>
        public override DataTable GetGeneralLogData(bool byPeriod, DateTime startDate, DateTime endDate)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }

        /// <summary>
        /// Returns true with no event for any enroll and backup number, although no enroll data can
        /// be stored by SetEnrollData here.
        /// </summary>
        public override bool DeleteEnrollData(int dwEnrollnumber, int dwBackupNumber)
        {
            return true;
        }

        /// <summary>
        /// Raises the error event and returns null for every argument combination.
        /// </summary>
        public override DataTable GetEnrollDataStr(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }


        /// <summary>
        /// Clear System Managers Return Value
        /// </summary>
        /// <returns></returns>
        public override bool ClearAdministrators()
        {
            // Always runs the catch: UNABLE_CONNECT, one error event, false.
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Clear Log Return Value
        /// </summary>
        /// <returns></returns>
        public override bool ClearLog(bool byPeriod, DateTime startDate, DateTime endDate)
        {
            // The byPeriod flag and the date range are not consulted. Every call records
            // UNABLE_CONNECT, raises the event and returns false.
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Clear All Data Return Value
        /// </summary>
        /// <returns></returns>
        public override bool ClearAllData()
        {
            // Returns false after the error event; no data is cleared.
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Enable Device Return Value
        /// </summary>
        /// <param name="enable"></param>
        /// <returns></returns>
        public override bool EnableDevice(bool enable)
        {
            // Returns true for both enable and disable, with no event and no change to _connected.
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Being void, this method reports its outcome only through _lastError, _lastErrorString
        /// and the ErrorConnectingDevice event, all of which it sets on every call.
        /// </summary>
        public override void SetCardNumber(int index, uint cardNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
            }
        }

        /// <summary>
        /// Refresh the Device Return Value
        /// </summary>
        /// <returns></returns>
        public override bool RefreshData()
        {
            // Always records UNABLE_CONNECT, raises the event and returns false.
            try
            {
                throw new Exception();
            }
            catch 
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Returns false after the error event, so callers that wait for the buffer to be released
        /// see a failure every time.
        /// </summary>
        public override bool ReleaseMovimentsOnBuffer()
        {
            try
            {
                throw new Exception();
            }
            catch 
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Raises the error event, then returns true. A caller checking only the return value sees
        /// success, while _lastError holds UNABLE_CONNECT.
        /// </summary>
        public override bool SetUserTZ(int enrollNumber, ArrayList timeZoneIds)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Enable User Rturn Value
        /// </summary>
        /// <param name="enrollNumber"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public override bool EnableUser(int enrollNumber, bool enable)
        {
            // As with SetUserTZ, the catch returns true after the error event, for both enable
            // values.
            try
            {
                throw new Exception();
            }
            catch(Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Records UNABLE_CONNECT and raises the event, then returns true for any group values.
        /// </summary>
        public override bool SetUserGroup(int enrollNumber, string idGroup, int userGroup)
        {
            try
            {
                throw new Exception();
            }
            catch(Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Same pattern: the time-zone list is not read, the event is raised, and true is returned.
        /// </summary>
        public override bool SetGroupTZ(int groupId, ArrayList timeZoneIds)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// The weekTimeZone table is not read. The call raises the error event and returns true.
        /// </summary>
        public override bool SetTZInfo(int timeZoneNumber, Hashtable weekTimeZone)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }



        /// <summary>
        /// This overload, with a uint card number and no scheduleGroup, raises the error event and
        /// returns true. The two overloads below return true with no event.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name,int password, bool enabled, int privilege, uint RFIDCardnumber, 
            int numberOfFingers, byte[] templates, int rfidCustomID, byte[] faceTemplates)
        {
            try
            {
                throw new Exception();
            }

            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Returns true at once with no event. For example, passing scheduleGroup 0 selects this
        /// overload and stays silent, while leaving scheduleGroup out selects the one above and
        /// raises ErrorConnectingDevice.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, 
            int numberOfFingers, byte[] templates, int rfidCustomID, int scheduleGroup, byte[] faceTemplates)
        {
            return true;
        }

		/// <summary>
		/// The overload that takes the card number as a string also returns true with no event, so
		/// the choice between uint and string card numbers does not change the result.
		/// </summary>
		public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, string RFIDCardnumber, 
            int numberOfFingers, byte[] templates, int cardCustomID, int scheduleGroup, byte[] faceTemplates)
        {
            return true;
        }

        /// <summary>
        /// Control always reaches the catch, which raises the error event and then returns
        /// GetGeneralLogData(false, now, now). That call raises the event a second time and returns
        /// null, so one GetNewRecords call gives two ErrorConnectingDevice notifications and a null
        /// table.
        /// </summary>
        public override DataTable GetNewRecords()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return GetGeneralLogData(false, DateTime.Now, DateTime.Now);
            }
        }

        /// <summary>
        /// The parameterless Restart raises the error event and returns true. Restart(string)
        /// returns true without any event.
        /// </summary>
        public override bool Restart()
        {
            try
            {
                throw new Exception();
            }
            catch (Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Returns true for any door number and either activate value, with no event and no relay
        /// change.
        /// </summary>
        public override bool SwitchRelay(string idDevice, int doorNumber, bool activate)
        {
            try
            {
                return true;
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Raises the error event and returns true for any delay and door number. The four-argument
        /// UnlockDoor returns true without an event.
        /// </summary>
        public override bool UnlockDoor(int delay, int doorNumber)
        {
            try
            {
                throw new Exception();
            }
            catch(Exception ex)
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }


        /// <summary>
        /// Always records UNABLE_CONNECT, raises the event and returns false.
        /// </summary>
        public override bool ReadCard()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// None of the day or holiday slot values are read. The call raises the error event and
        /// returns true.
        /// </summary>
        public override bool SetTimeZone(string idTimeZone, int Sun1, int Sun2, int Sun3, int Mon1, int Mon2, int Mon3, int Tue1, int Tue2, int Tue3, int Wed1, int Wed2, int Wed3, int Thu1, int Thu2, int Thu3, int Fri1, int Fri2, int Fri3, int Sat1, int Sat2, int Sat3, int Hol1Time1, int Hol1Time2, int Hol1Time3, int Hol2Time1, int Hol2Time2, int Hol2Time3, int Hol3Time1, int Hol3Time2, int Hol3Time3)
        {
            try
            {
                throw new Exception();
                
            }
            catch(Exception ex)
            {
                
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Raises the error event and returns true for any employee, time zone and door id.
        /// </summary>
        public override bool SetUserAuthorize(string idEmployee, string idTimeZone, int AuthorizeDoorId)
        {
            try
            {
                throw new Exception();
                
            }
            catch(Exception ex)
            {
                
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// The overload with versionFingerPrint sets _lastError to SUCCESS in its catch, unlike the
        /// other SetEnrollData overloads. It still raises ErrorConnectingDevice and returns false.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes, int versionFingerPrint)
        {
            try
            {
                throw new Exception();
            }
            catch(Exception ex)
            {
                _lastError = LastError.SUCCESS;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;

            }
        }

        /// <summary>
        /// Returns true regardless of _connected, so it reports a live connection even after
        /// Disconnect or a failed ConnectCOM.
        /// </summary>
        public override bool CheckConnection()
        {
            return true;
        }

        /// <summary>
        /// Raises the error event and returns an empty string literal rather than null.
        /// </summary>
        public override string ReadTag()
        {
            try
            {
                throw new Exception();
            }
            catch
            {               
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }

        /// <summary>
        /// Any tagNumber ends in UNABLE_CONNECT, one error event and false.
        /// </summary>
        public override bool WriteTag(string tagNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        /// <summary>
        /// Raises the error event and returns null, so callers must check for null before reading
        /// the template bytes.
        /// </summary>
        public override byte[] StartEnrollWithReturn(int userId, int fingerID)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }
        /// <summary>
        /// Same path as ReadTag: one error event, then an empty string.
        /// </summary>
        public override string ReadCardWithReturn()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }

        /// <summary>
        /// Always raises the error event and returns an empty string.
        /// </summary>
        public override string ReadSystemInfo()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }

        /// <summary>
        /// Always raises the error event and returns an empty string.
        /// </summary>
        public override string ReadConfig()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }

        /// <summary>
        /// None of the network settings are applied. The call raises the error event and still
        /// returns true.
        /// </summary>
        public override bool SetConfigurations(bool dhcp, bool useServer, bool syncTime, string ipAddress, string gateway, 
            string subnetMask, string serverIP, string port)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Raises the error event and returns true for any index, door and group strings.
        /// </summary>
        public override bool setInbioMultiCard(string index, string doorId, string group1, string group2, string group3, string group4, string group5)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        /// <summary>
        /// Same pattern as setInbioMultiCard: one error event, then true.
        /// </summary>
        public override bool deleteInbioMultiCard(string index, string group)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }


        /// <summary>
        /// Palm templates are not sent. The call raises the error event and returns false for any
        /// index or template.
        /// </summary>
        public override bool SetPalm(int machineNumber, int dwEnrollNumber, int index, string template)
        {
            try
            {
                throw new Exception();

            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;

            }
        }

        public override bool InbioData(int type, string tableName, string data, string filter, string options, out string strResult)
        {
            // C# requires an out parameter to be assigned on every return path. Setting strResult
            // before the try means the catch can return false without assigning it again, and
            // callers get an empty string, not null.
            strResult = "";            
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.UNABLE_CONNECT;
                _lastErrorString = GetStringFromLastError();
                ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Returns true with no event and no data sent.
        /// </summary>
        public override bool SendInbioInformation()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string for any path; no image is captured or written there.
        /// </summary>
        public override string ScreenShot(string path)
        {
            return "";
        }

        /// <summary>
        /// Returns true for any window, text, color and font, with no event.
        /// </summary>
        public override bool SendTextLedPanel(int window, string text, string color, int font)
        {
            return true;
        }

        /// <summary>
        /// Returns true with no event; the width and height are not checked.
        /// </summary>
        public override bool SendStaticTextLedPanel(int window, string text, string color, int font, int width, int height)
        {
            return true;
        }

        /// <summary>
        /// Returns true with no event for any picture string.
        /// </summary>
        public override bool SendPictureLedPanel(int window, int width, int height, string picture)
        {
            return true;
        }

        /// <summary>
        /// Returns true with no event.
        /// </summary>
        public override bool SupremaRemoveDoor()
        {
            return true;
        }

        /// <summary>
        /// Returns true with no event for any door settings.
        /// </summary>
        public override bool SupremaAddDoor(string doorName, int timeout, int relay, int doorPort, int doorSwitchType)
        {
            return true;
        }

        /// <summary>
        /// Returns true with no event for any authentication mode and timeout.
        /// </summary>
        public override bool SupremaAuthConfig(string authMode, bool useServerMatching, bool useFullAccess, int authTimeout)
        {
            return true;
        }
    }
}
