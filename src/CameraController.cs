/*
 * Switches between a portrait and a landscape camera object, keeping one active and recording
 * which in _eCamera. Init applies the starting orientation from _eCamera, SwitchCamera toggles it,
 * and GetCamera returns the Camera component of the active object, which stays unset until Init or
 * a Set method has run.
 */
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



    /// <summary>
    /// Any value other than portrait falls back to landscape.
    /// </summary>
    void setDefaultCamera()
    {

        if ( _eCamera == eCamera._eCameraPortrait )
        {

            SetPortait();

        }
        else
        {

            SetLandscape();

        }
    }



    public void SwitchCamera()
    {

        // If _eCamera matches neither case, nothing changes.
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

        // The other camera is turned off first, so both are never left active once this returns.
        DeactivateCamera(_cameras._goCameraLandscape);
        ActivateCamera(_cameras._goCameraPortrait);
        _eCamera = eCamera._eCameraPortrait;
        _camera = _cameras._goCameraPortrait.GetComponent<Camera>();
    }


    public void SetLandscape()
    {

        DeactivateCamera(_cameras._goCameraPortrait);
        ActivateCamera(_cameras._goCameraLandscape);
        _eCamera = eCamera._eCameraLadscape;
        _camera = _cameras._goCameraLandscape.GetComponent<Camera>();
    }


    public void ActivateCamera(GameObject _goCamera)
    {
                                                                               // Returns early when the object already has the
                                                                               // requested state.
                                                                               if(_goCamera.activeSelf)
               return;
        
        _goCamera.SetActive(true);
    }


    public void DeactivateCamera(GameObject _goCamera)
    {
                                                                               if(!_goCamera.activeSelf)
               return;
        
        _goCamera.SetActive(false);
    }


    public Camera GetCamera()
    {
        return _camera;
    }
}
