/*
 * Converts get-application-details calls between SDK types and MessageSetup5_2 messages. The
 * request side copies ApplicationRegistration through a CopyValue name table. The response side
 * first copies ApplicationRegistration, DetailSetting and LicenseInfo the same way. When a
 * separate array of custom-control responses is given, it then walks
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting and converts each matching entry's
 * ControlList into the setting at the same index with CopyValue.AToB. This second pass reuses the
 * CopyValue instance from the table copy and sets its bOutFlg2 before each conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetApplicationDetailsParameter
    {
        #region Constructor

        private GetApplicationDetailsParameter()
        {
        }

        #endregion Constructor

        #region Methods

        public static AppReqExtGetApplicationDetails ToReqMessage( ReqGetApplicationDetails input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
             };

            AppReqExtGetApplicationDetails AppReqExtGetApplicationDetails = new AppReqExtGetApplicationDetails();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetApplicationDetails );

            return AppReqExtGetApplicationDetails;
        }

        /// <summary>
        /// ControlListInput is matched to CustomSetting by position, so entry i supplies the
        /// control list for custom setting i. A null array skips the whole second pass.
        /// </summary>
        public static ResGetApplicationDetails ToResSdkIF( AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] ControlListInput )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            ResGetApplicationDetails ResGetApplicationDetails = new ResGetApplicationDetails();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( false, ParameterTable, input, ResGetApplicationDetails );

            // Missing parent objects along the DetailSetting.Scan.TypeS.CustomSettingList path are
            // created only in this branch. Without a control list array, the result stays exactly
            // as CopyTo left it.
            if( ControlListInput != null )
            {
                if( ResGetApplicationDetails.DetailSetting == null )
                {
                    ResGetApplicationDetails.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if( ResGetApplicationDetails.DetailSetting.Scan == null )
                {
                    ResGetApplicationDetails.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if( ResGetApplicationDetails.DetailSetting.Scan.TypeS == null )
                {
                    ResGetApplicationDetails.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if( ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList == null )
                {
                    ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // The loop bound comes from the copied response's CustomSetting array, not from
                // ControlListInput. Example: with three custom settings and ControlListInput[1]
                // null, settings 0 and 2 get converted control lists, while setting 1 keeps
                // whatever CopyTo gave it.
                for( int Index = 0 ; Index < ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length ; Index++ )
                {
                    if(( ControlListInput[Index] != null ) && ( ControlListInput[Index].ControlList != null ))
                    {
                        // A null slot in CustomSetting gets a new CustomSetting, so the converted
                        // control list has an owner to attach to.
                        if( ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[Index] == null )
                        {
                            ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[Index] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A new ControlList replaces any copied one, so AToB writes into a fresh
                        // target.
                        ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[Index].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        oCopyValue.bOutFlg2 = true;

                        object objInput = ControlListInput[Index].ControlList;
                        object objOutput = ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[Index].ControlList;
                        // If AToB returns false, the whole conversion stops with
                        // InvalidOperationException rather than returning a partly filled
                        // response.
                        if( oCopyValue.AToB( objInput, ref objOutput ) != true )
                        {
                            throw new InvalidOperationException( "AToB Error" );
                        }
                        // AToB takes the output by ref. The object it hands back is cast to the
                        // SDK ControlList type, and its Clone() result is what gets stored.
                        ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[Index].ControlList =
                            ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)objOutput).Clone();
                    }
                }
            }

            return ResGetApplicationDetails;
        }

        #endregion Methods
    }
}
