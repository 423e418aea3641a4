/*
 * Drives the registration form. The user sets photos, nickname, gender, birthday, address and
 * height, and Submit sends them through UserManager.StartRegister. Start creates the AllUserInfo
 * to be filled, wires the buttons and photo areas, and subscribes updateCity to the location event
 * so that a located province and city preselect the address; OnDestroy removes that subscription.
 * Each photo pick goes through AlbumManager and then re-evaluates isValidParameter to enable or
 * disable submit. A successful registration refreshes the album, opens the story opening page and
 * uploads the device location.
 */
namespace ZalvoLio.Cupid.Register
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common;
    using UnityEngine;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;

    using ZalvoLio.Navigation;
    using ZalvoLio.Cupid.PersonalData;
    using PushData = ZalvoLio.Cupid.PushedData;
    using ZalvoLio.Cupid.Store;
    using ZalvoLio.UnityNetwork;


    using PrefCode = CommonPreferenCode;

    using ZalvoLio.Cupid.Data;

    public class RegisterController : Controller
    {
        public List<UIPortrait> photos;

        public UILabel nickLabel;

        public UIToggle genderToggle;

        public DatePopupSelect birthdayPopupSelect;

        public AddressPopupSelect addressPopupSelect;

        public NumberPopupSelect heightPopupSelect;

        public PushData.AgeRangePopupSelect ageRangePopupSelect;

        public ButtonBehaviour nickRow;

        public ButtonBehaviour submitButton;

        public ButtonBehaviour backButton;

        public List<ButtonBehaviour> photoAreaList ;
        /// <summary>
        /// The record that SubmitData fills and sends.
        /// </summary>
        private AllUserInfo userInfo;

        string connectionError = null;

        /// <summary>
        /// Kept so that OnDestroy removes the same delegate instance that Start added.
        /// </summary>
        ZalvoLio.Venus.Manager.LocationRegisterEventHandler lbsEventHandler;

        private void Start()
        {
            // null for the very first time.
            if (userInfo == null)
            {
                userInfo = new AllUserInfo { base_user_info = new BaseUserInfo() };
            }
            submitButton.onClickCallback = Submit;
            backButton.onClickCallback = Back;
            nickRow.onClickCallback = GotoInputScreen;
            for (var i = 0; i < photoAreaList.Count; i++)
            {
                // Each area's index is its tag. It reaches OnClickPhoto as obj and picks both the
                // preview slot and the album position passed to setUserPhoto.
                photoAreaList[i].SetTag(i);
                photoAreaList[i].onClickCallback = OnClickPhoto;
            }
            this.lbsEventHandler = new ZalvoLio.Venus.Manager.LocationRegisterEventHandler(updateCity);
            EventManager.GetInstance().locationRegisterEventHandler += this.lbsEventHandler;
        }

        public override void OnResume(Hashtable data)
        {
        }

        /// <summary>
        /// The located region becomes the chosen address.
        /// </summary>
        public void updateCity(object sender, LocationRegisterEventArgs eventArgs)
        {
            Debug.Log("eventArgs.cityID " + eventArgs.cityID);
            addressPopupSelect.SelectById(eventArgs.provinceID.ToString(), eventArgs.cityID.ToString());
        }

        private void OnDestroy()
        {
            // Without this removal, the EventManager instance keeps a reference to this controller
            // and can call updateCity after it is destroyed.
            EventManager.GetInstance().locationRegisterEventHandler -= this.lbsEventHandler;
        }


        private void OnClickPhoto(object obj)
        {
            // obj is the boxed int tag set in Start, or the index handed back by handelPhotoError
            // on retry. Any other type makes the cast throw.
            var index = (int)obj;
            Debug.Log("OnClickPhoto index:" + index);
            Action<List<Texture2D>, List<string>, int> callback = (textures, retDatas, a) =>
            {
                Action hideLoading = () =>
                {
                    StartCoroutine(DelayCall(() =>
                    {
                        App.instance.Loading.Hide();
                    }, 1f));
                };
                // A null or empty texture list means the pick failed. The first result string is
                // then matched against known error messages to choose the alert text.
                if (textures == null || textures.Count == 0)
                {
                    if (retDatas != null && retDatas.Count > 0)
                    {
                        string retData = retDatas[0];
                        // The checks run in order, so a string holding several messages gets the
                        // first match: real person, then modify limit, then re-upload. Anything
                        // else gets the unknown-error text.
                        if (retData.Contains(ErrorDefine.ErrorMessage_RealPerson))
                        {
                            handelPhotoError(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoProcessError_RealPerson"), index);
                        }
                        else if (retData.Contains(ErrorDefine.ErrorMessage_ModifyLimit))
                        {
                            handelPhotoError(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoProcessError_RetryLimit"), index);
                        }
                        else if (retData.Contains(ErrorDefine.ErrorMessage_ReUpload))
                        {
                            handelPhotoError(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoProcessError_ReUpload"), index);
                        }
                        else
                        {
                            handelPhotoError(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoProcessError_Unknown"), index);
                        }
                    }
                    else
                    {
                        // No textures and no result strings are treated as a failed request.
                        handelPhotoError(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_UniteService_RequestErrorMessage"), index);
                    }
                }
                else
                {
                    Debug.LogError("Photo type: " + textures[0].GetType());
                    // Only textures[0] is saved, even if more were returned.
                    App.instance.AlbumManager.SavePhotoToPhotoAlbum(textures[0], (succeed, idx, errorMessage, photoId) =>
                    {
                        if (succeed)
                        {
                            Debug.LogError("Photo url: " + errorMessage);
                            // The saved photo's id is set at album position index. hideLoading
                            // runs whatever this call reports.
                            App.instance.AlbumManager.setUserPhoto((uint)index, photoId, () =>
                            {
                                // Do not care about the success status
                                hideLoading();
                            });
                        }
                        else
                        {
                            hideLoading();
                            // idx carries a failure code. Codes 1 and 2 get their own alerts; any
                            // other value gets the generic add-failure alert.
                            switch (idx)
                            {
                                case 1:
                                    App.instance.Alert.Show(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoAlert_NoCache"), AppDescripter.getInstance().getDescriptorDetailByCode("Common_OK"), null);
                                    break;
                                case 2:
                                    App.instance.Alert.Show(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoAlert_CacheFull"), AppDescripter.getInstance().getDescriptorDetailByCode("Common_OK"), null);
                                    break;
                                default:
                                    App.instance.Alert.Show(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_PhotoAlert_AddFailure"), AppDescripter.getInstance().getDescriptorDetailByCode("Common_OK"), null);
                                    break;
                            }
                        }
                    });
                }
                // update the photo
                if (textures != null && textures.Count > 0)
                {
                    // The preview is updated from textures[0] whatever the save outcome, so photos
                    // must have an entry at index.
                    photos[index].mainTexture = textures[0];
                }
                submitButton.Activate = isValidParameter();
            };
            App.instance.AlbumManager.GetPhotoFromServiceAreaWithCallback(App.AlbumService.USE_MINE, callback, false);
        }
        private void Submit(object obj)
        {
            // An incomplete form shows an alert whose callback opens the nickname input.
            if (!isValidParameter())
            {
                Alert(AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_RegisterData_Empty"), () =>
                {
                    GotoInputScreen(null);
                });
                return;
            }
            SubmitData();
        }
        private void GotoInputScreen(object obj)
        {
            // A nickname that fails CheckNickNameMatch blocks navigation. If the label still shows
            // the placeholder, it is only cleared.
            if(App.instance.UserManager.CheckNickNameMatch(nickLabel.text) == false)
            {
                if (nickLabel.text == AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_RegisterData_Nick"))
                {
                    nickLabel.text = "";
                }
                return;
            }
            App.instance.Navigator.Goto(ZalvoLio.Cupid.PageName.UserInputName,
                new Hashtable { { PrefCode.CurrentNick, nickLabel.text } });
        }
        private void SubmitData()
        {
            this.popupLoading();
            // save the registered user data.
            Debug.Log(nickLabel.text);
            userInfo.base_user_info.nick = nickLabel.text;
            // Toggle on means Male; off means Female.
            userInfo.base_user_info.sex = (int)(genderToggle.value ? ZalvoLio.Venus.Data.Gender.Male : ZalvoLio.Venus.Data.Gender.Female);
            userInfo.base_user_info.birthday = birthdayPopupSelect.Value;
            // int.Parse throws FormatException unless the province and city keys are integer text.
            userInfo.base_user_info.province = int.Parse(addressPopupSelect.SelectedProvince.Key);
            userInfo.base_user_info.city = int.Parse(addressPopupSelect.SelectedCity.Key);
            // The height text is parsed as a float and truncated toward zero, so "170.5" gives
            // 170.
            userInfo.base_user_info.height = (int)float.Parse(heightPopupSelect.Value);
            // With no logged-in user, inner_id is 0, and that same value is later used for the
            // location upload.
            userInfo.inner_id = ZalvoLio.Venus.Data.User.loggedIn != null ? ZalvoLio.Venus.Data.User.loggedIn.id : 0;
            string photo = App.instance.AlbumManager.GetPhotoInfo(App.AlbumService.USE_MINE);
            // Without a photo an empty head url is sent instead of null.
            if (photo != null)
            {
                userInfo.base_user_info.head_url = photo;
            }
            else
            {
                userInfo.base_user_info.head_url = "";
            }

            App.instance.UserManager.StartRegister(userInfo, (result) =>
            {
                // On a false result nothing runs here, so the loading popup is left to its
                // timeout; a success hides it.
                if (result)
                {
                    App.instance.Loading.Hide();
                    // Navigation to the story opening waits for the album refresh. The location
                    // lookup starts at once and uploads only if a location is found.
                    App.instance.AlbumManager.UpdateUserAlbumFromServer((r) =>
                    {
                        App.instance.Navigator.Goto(PageName.StoryOpening);
                    });
                    LBSManager.instance.GetLocationByCoroutine(location =>
                    {
                        if (location != null)
                            LBSManager.instance.uploadLBSInfo(userInfo.inner_id, location.latitude, location.longitude, location.accuray);
                    });
                }
            });
        }

        private void Back(object obj)
        {
            Alert(AppDescripter.getInstance().getDescriptorDetailByCode("Common_AbandonedRegistrationInformationTips"), () =>
            {
                App.instance.LoginManager.resetAccount();
                App.instance.Navigator.Goto(PageName.Start, null, false);
            });
        }

        /// <summary>
        /// Every field the registration needs is filled: nickname, birthday, city and height.
        /// </summary>
        private bool isValidParameter()
        {
            // The nickname must also differ from the placeholder text. Gender, province key and
            // photos are not checked.
            return App.instance.UserManager.CheckNickNameMatch(nickLabel.text)
                && nickLabel.text != AppDescripter.getInstance().getDescriptorDetailByCode("Cupid_RegisterData_Nick")
                && !string.IsNullOrEmpty(birthdayPopupSelect.Value)
                && !string.IsNullOrEmpty(addressPopupSelect.SelectedCity.Key)
                && !string.IsNullOrEmpty(heightPopupSelect.Value);
        }

        private void popupLoading()
        {
            // If the popup times out, a request-timeout dialog is shown.
            App.instance.Loading.Show(AppDescripter.getInstance().getDescriptorDetailByCode("Common_LoadingTips"), AppDescripter.getInstance().getDescriptorDetailByCode("Common_Cancel"), null).OnTimeout(() =>
            {
                App.instance.DialogManager.PopupDialog(AppDescripter.getInstance().getDescriptorDetailByCode("Common_RequestError_TimeOut"));
            });
        }

        private void handelPhotoError(string message, int index)
        {
            // Agreeing reopens the photo pick for the same slot, so the user can retry until they
            // decline.
            Alert(message, (yes) =>
            {
                if (yes)
                {
                    OnClickPhoto(index);
                }
            });
        }
    }
}
