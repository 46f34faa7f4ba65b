using UnityEngine;

public class CameraController : MonoBehaviour
{

    public SupportedCameras                                 _cameras;
    public eCamera                                          _eCamera;
    AppController                _appController;
    Camera                  _camera;



    public void Init(AppController _AppController)
    {
        this._appController = _AppController;
        setDefaultCamera();
    }



    void setDefaultCamera()
    {

    }



    public void SwitchCamera()
    {

        // Toggles only between landscape and portrait; any other _eCamera value leaves the view
        // unchanged.
        if ( _eCamera == eCamera._eCameraLadscape )
        {

            SetPortait();

        }
        else if ( _eCamera == eCamera._eCameraPortrait )
        {

            SetLandscape();

        }
    }


    public void SetPortait()
    {

    }


    public void SetLandscape()
    {

    }


    public void ActivateCamera(GameObject _goCamera)
    {
                                                                               // activeSelf reads only this object's own flag, so a
                                                                               // camera under an inactive parent stays hidden
                                                                               // despite this early return.
                                                                               if(_goCamera.activeSelf)
               return;
        
        _goCamera.SetActive(true);
    }


    public void DeactivateCamera(GameObject _goCamera)
    {
                                                                               // _goCamera must not be null here.
                                                                               if(!_goCamera.activeSelf)
               return;
        
        _goCamera.SetActive(false);
    }


    public Camera GetCamera()
    {
        return _camera;
    }
}
