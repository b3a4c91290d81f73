/*
 * Drives the loading screen: a slider fills on each physics step, and once it nearly fills, the
 * game state moves from Load to Start. The start button then appears a second later. Clicking the
 * start button plays a DOTween move that slides the main panel to local x 0.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class LoadUI : MonoBehaviour {

    private Slider load_slider;
    private GameObject start_button;
    private Transform main_panel;

    private Tweener main_panel_tweener;
	void Awake () {
        main_panel = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/Panel");
        // Built paused and not auto-killed, so the same tween stays alive until the start button
        // plays it; OnDestroy kills it.
        main_panel_tweener = main_panel.DOLocalMoveX(0, 0.5f).SetAutoKill(false).Pause();

        load_slider = this.transform.GetComponent<Slider>("UICamera/ScreenAdaptor/Canvas/Container/Panel/load_panel/load_slider");
        load_slider.value = 0.7f;
        start_button = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/Panel/load_panel/start_button").gameObject;
        start_button.SetActive(false);
	}
	void Start () {
        EventListener.Get(start_button).SetEventListener(E_TouchType.OnClick, OnStartClick);
	}
    private void OnStartClick(GameObject _listener, object _args, params object[] _params)
    {
        main_panel_tweener.PlayForward();
    }
	void FixedUpdate () {
        // In FixedUpdate, Time.deltaTime is the fixed step, so at 0.02 s each step adds 0.002.
        // Going from 0.7 to 0.99 then takes about 145 steps, roughly 2.9 seconds.
        load_slider.value += Time.deltaTime/10;
	    if(load_slider.value >=0.99f)
        {
            // The state check makes this run once: after the switch to Start, later steps skip it,
            // so only one delayed activation is scheduled.
            if(GameStateManager.Instance.current_state == GameState.Load)
            {
                GameStateManager.Instance.current_state = GameState.Start;
                StartCoroutine(DelayToInvoke.DelayToInvokeDo(()=>
                {
                    start_button.SetActive(true);
                }, 1f));
               
            }
           
        }
    }

    void OnDisable()
    {
    }

    void OnDestroy()
    {
        main_panel.DOKill();
    }
}
