/*
 * Drives the menu Animator's "back" parameter from a stored preference and handles the Escape key
 * on the menu. Each physics step reads the "MenuAnim" preference. Each frame, Escape first closes
 * an open settings or help panel through the shared static flags on buttons_control_canvas.
 * Otherwise it toggles the quit canvas, locking the five menu buttons and pausing background music
 * while that canvas shows.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class animation_play_back : MonoBehaviour
    {
        public GameObject quitCanvas;
        public GameObject settingCanvas;
        public GameObject helpCancas;

        //to check whether quit cancas is Shown or not
        bool quitCanvasShow = false;


        public buttons_control_canvas canvas_btn;

        public Button settingBtn;
        public Button helpBtn;
        public Button playBtn;
        public Button moreBtn;
        public Button shareBtn;




        private void FixedUpdate()
        {
            // Values other than 1 or 2, including the default 0 when the key is missing, leave the
            // parameter as it is.
            if (PlayerPrefs.GetInt("MenuAnim") == 2)
            {
                // With a damp time of 0.2, the value eases toward 0.2 over successive steps
                // instead of jumping there.
                GetComponent<Animator>().SetFloat("back", 0.2f, 0.2f, Time.deltaTime);
            }
            else if (PlayerPrefs.GetInt("MenuAnim") == 1)
            {
                // A zero damp time sets the value straight to 0.
                GetComponent<Animator>().SetFloat("back", 0.0f, 0.0f, Time.deltaTime);
            }
        }

        // Update is called once per frame
        void Update()
        {
            //Cheking if the back button is pressed or not.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Escape does nothing when no quit canvas is assigned, even if a panel is open.
                if (quitCanvas != null)
                {
                    // Open panels take priority over the quit canvas, and settings is checked
                    // before help.
                    if (buttons_control_canvas.isSettingBtnClicked == true)
                    {
                        canvas_btn.sound_Exit_Btn_Clicked();
                    }
                    else if (buttons_control_canvas.isHelpBtnClicked == true)
                    {
                        canvas_btn.help_Exit_Btn_Clicked();
                    }
                    else
                    {
                        if (buttons_control_canvas.isQuitCanvasShow == false)
                        {
                            quitCanvas.SetActive(true);
                            Debug.Log("QUIT GAME");
                            // The flag is static, so other scripts share this state, and the next
                            // Escape takes the closing branch.
                            buttons_control_canvas.isQuitCanvasShow = true;

                            // Disabling the Button components stops clicks from reaching the menu
                            // behind the quit canvas.
                            settingBtn.enabled = false;
                            helpBtn.enabled = false;
                            playBtn.enabled = false;
                            moreBtn.enabled = false;
                            shareBtn.enabled = false;
                            PlaySound.PauseBgMusic();
                        }
                        else
                        {
                            quitCanvas.SetActive(false);
                            buttons_control_canvas.isQuitCanvasShow = false;

                            settingBtn.enabled = true;
                            helpBtn.enabled = true;
                            playBtn.enabled = true;
                            moreBtn.enabled = true;
                            shareBtn.enabled = true;
                            // Closing undoes each opening step, but music goes through
                            // BgMusicCheck rather than a direct resume.
                            PlaySound.BgMusicCheck();
                        }
                    }

                }
            }
        }
    }
