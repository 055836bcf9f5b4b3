/*
 * Controls three Inspector-filled groups of particle systems and animators. The regular skill
 * group plays together after an optional delay. The charge group and the kill group each pick one
 * entry by a 1-based number, Stage or index. Starting an entry activates its object, enables
 * particle emission, plays the particles and sets the animator "start" trigger. Stopping disables
 * emission and sets "stop". IsPlayOver links the delayed play coroutine to StopSkillEffect.
 * DeathStopAllEffect deactivates every assigned object outright instead of sending stop triggers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SkillAnimator : MonoBehaviour
{
    [Header("技能同时控制多动画挂载")]
    public List<Animator> Animator_Skill = new List<Animator>();
    [Header("技能同时控制多粒子挂载")]
    public List<ParticleSystem> PS_Effect_Skill = new List<ParticleSystem>();

    /// <summary>
    /// False from PlaySkillEffect until the delayed coroutine has started the effects.
    /// StopSkillEffect reads it to choose between cancelling the wait and stopping the effects.
    /// </summary>
    private bool IsPlayOver = false;

    [Header("蓄力技能播放动画挂载")]
    public List<Animator> Animator_CtrlSkill = new List<Animator>();
    [Header("蓄力技能播放粒子挂载")]
    public List<ParticleSystem> PS_Effect_CtrlSkill = new List<ParticleSystem>();

    [Header("大招或者指定技能动画挂载")]
    public List<Animator> Animator_KillSkill = new List<Animator>();
    [Header("大招或者指定技能粒子挂载")]
    public List<ParticleSystem> PS_Effect_KillSkill = new List<ParticleSystem>();

    [HideInInspector]
    public int Stage = 0;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    /// <summary>
    /// The effects start after waitplay seconds; StopSkillEffect, StopAllEffect or DeathStopAllEffect
    /// before then cancels the wait and the effects never start.
    /// </summary>
    public void PlaySkillEffect(float waitplay =0)
    {
        IsPlayOver = false;

        // The coroutine is started by name so that StopCoroutine with the same name can cancel it.
        // In Unity, the string form of StopCoroutine only stops coroutines started through the
        // string form.
        StartCoroutine("WaitPlaySkillEffect",waitplay);
    }

    IEnumerator WaitPlaySkillEffect(float time)
    {
        yield return new WaitForSeconds(time);

        DebugTool.Instance.Log("PlaySkillEffect Wait Time" + time);

        if (PS_Effect_Skill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_Skill.Count; i++)
            {
                if(PS_Effect_Skill[i] != null)
                {
                    // The object is activated and emission re-enabled here because
                    // DeathStopAllEffect deactivates these objects and the stop methods turn
                    // emission off.
                    PS_Effect_Skill[i].gameObject.SetActive(true);

                    ParticleSystem.EmissionModule emission = PS_Effect_Skill[i].emission;

                    emission.enabled = true;

                    PS_Effect_Skill[i].Play();

                }
            }
        }

        if(Animator_Skill.Count > 0)
        {
            for (int i = 0; i < Animator_Skill.Count; i++)
            {
                if(Animator_Skill[i] != null)
                {
                    // Inactive objects are activated first. The "start" trigger is set on every
                    // call.
                    if (!Animator_Skill[i].gameObject.activeSelf)
                    {
                        Animator_Skill[i].gameObject.SetActive(true);
                    }

                    Animator_Skill[i].SetTrigger("start");
                }
            }
        }

        // Set only after both loops, so a StopSkillEffect that arrives during the wait cancels the
        // coroutine instead of sending stop triggers.
        IsPlayOver = true;
    }

    public void StopSkillEffect()
    {
        // Here the effects have not started yet, so the pending coroutine is cancelled and no stop
        // trigger is sent. The same path runs if PlaySkillEffect was never called.
        if (!IsPlayOver)
        {
            StopCoroutine("WaitPlaySkillEffect");

            return;
        }

        DebugTool.Instance.Log("StopSkillEffect");

        if (PS_Effect_Skill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_Skill.Count; i++)
            {
                if (PS_Effect_Skill[i] != null)
                {
                    // Only emission is turned off and the objects stay active, so particles
                    // already emitted live out their lifetime instead of vanishing.
                    ParticleSystem.EmissionModule emission = PS_Effect_Skill[i].emission;

                    emission.enabled = false;
                }
            }
        }

        if (Animator_Skill.Count > 0)
        {
            for (int i = 0; i < Animator_Skill.Count; i++)
            {
                if (Animator_Skill[i] != null)
                {
                    Animator_Skill[i].SetTrigger("stop");
                }
            }
        }
    }

    public void PlayCtrlSkillEffect()
    {
        DebugTool.Instance.Log("PlayCtrlSkillEffectStage" + Stage);

        // The Count check runs before the index is used, so a Stage past the end is skipped.
        // Example: with three entries, Stage 2 plays element 1 and Stage 4 plays nothing.
        if (PS_Effect_CtrlSkill.Count > 0 && Stage <= PS_Effect_CtrlSkill.Count && PS_Effect_CtrlSkill[Stage - 1] != null)
        {
            PS_Effect_CtrlSkill[Stage - 1].gameObject.SetActive(true);

            ParticleSystem.EmissionModule emission = PS_Effect_CtrlSkill[Stage - 1].emission;

            emission.enabled = true;

            PS_Effect_CtrlSkill[Stage - 1].Play();
        }

        // The animator list is checked apart from the particle list, so a stage can have particles
        // without an animator, or the reverse.
        if (Animator_CtrlSkill.Count > 0 && Stage <= Animator_CtrlSkill.Count)
        {
            if (Animator_CtrlSkill[Stage - 1] != null)
            {
                if (!Animator_CtrlSkill[Stage - 1].gameObject.activeSelf)
                {
                    Animator_CtrlSkill[Stage - 1].gameObject.SetActive(true);
                }

                Animator_CtrlSkill[Stage - 1].SetTrigger("start");
            }
        }
    }

    public void StopCtrlSkillEffect()
    {
        DebugTool.Instance.Log("StopCtrlSkillEffectStage" + Stage);

        if (PS_Effect_CtrlSkill.Count > 0 && Stage <= PS_Effect_CtrlSkill.Count && PS_Effect_CtrlSkill[Stage - 1] != null)
        {
            // Unlike StopSkillEffect, this deactivates the charge particle object, which removes
            // its visible particles at once.
            PS_Effect_CtrlSkill[Stage - 1].gameObject.SetActive(false);

            ParticleSystem.EmissionModule emission = PS_Effect_CtrlSkill[Stage - 1].emission;

            emission.enabled = false;
        }

        if (Animator_CtrlSkill.Count > 0 && Stage <= Animator_CtrlSkill.Count)
        {
            if (Animator_CtrlSkill[Stage - 1] != null)
            {
                Animator_CtrlSkill[Stage - 1].SetTrigger("stop");
            }
        }
    }

    /// <summary>
    /// Same 1-based rule as Stage: index 1 selects element 0 of each kill list. An index past the
    /// end of a list skips that list.
    /// </summary>
    public void PlayKillSkill(int index)
    {
        if (PS_Effect_KillSkill.Count > 0 && index <= PS_Effect_KillSkill.Count && PS_Effect_KillSkill[index - 1] != null)
        {
            PS_Effect_KillSkill[index - 1].gameObject.SetActive(true);

            ParticleSystem.EmissionModule emission = PS_Effect_KillSkill[index -1 ].emission;

            emission.enabled = true;

            PS_Effect_KillSkill[index - 1].Play();
        }

        if (Animator_KillSkill.Count > 0 && index <= Animator_KillSkill.Count )
        {
            if (Animator_KillSkill[index -1] != null)
            {
                if (!Animator_KillSkill[index - 1].gameObject.activeSelf)
                {
                    Animator_KillSkill[index - 1].gameObject.SetActive(true);
                }

                Animator_KillSkill[index - 1].SetTrigger("start");
            }
        }
    }

    public void StopKillSkill(int index)
    {
        DebugTool.Instance.Log("StopKillSkillindex" + index);

        if (PS_Effect_KillSkill.Count > 0 && index <= PS_Effect_KillSkill.Count && PS_Effect_KillSkill[index -1] != null)
        {
            PS_Effect_KillSkill[index - 1].gameObject.SetActive(false);

            ParticleSystem.EmissionModule emission = PS_Effect_KillSkill[index -1 ].emission;

            emission.enabled = false;
        }

        if (Animator_KillSkill.Count > 0 && index <= Animator_KillSkill.Count)
        {
            if (Animator_KillSkill[index - 1] != null)
            {
                Animator_KillSkill[index - 1].SetTrigger("stop");
            }
        }
    }

    /// <summary>
    /// The regular skill particles only lose emission, while the charge and kill particle objects
    /// are also deactivated. In all three groups, stop triggers go only to animators whose own
    /// object is active.
    /// </summary>
    public void StopAllEffect()
    {
        // A regular skill still waiting to start is cancelled too.
        StopCoroutine("WaitPlaySkillEffect");

        if (PS_Effect_Skill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_Skill.Count; i++)
            {
                if(PS_Effect_Skill[i] != null)
                {
                    ParticleSystem.EmissionModule emission = PS_Effect_Skill[i].emission;

                    emission.enabled = false;
                }
            }
        }

        if (Animator_Skill.Count > 0)
        {
            for (int i = 0; i < Animator_Skill.Count; i++)
            {
                if(Animator_Skill[i] != null && Animator_Skill[i].gameObject.activeSelf)
                {
                    Animator_Skill[i].SetTrigger("stop");
                }
            }
        }

        if (PS_Effect_CtrlSkill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_CtrlSkill.Count; i++)
            {
                if(PS_Effect_CtrlSkill[i] != null)
                {
                    PS_Effect_CtrlSkill[i].gameObject.SetActive(false);

                    ParticleSystem.EmissionModule emission = PS_Effect_CtrlSkill[i].emission;

                    emission.enabled = false;
                }
            }
        }

        if (Animator_CtrlSkill.Count > 0)
        {
            for (int i = 0; i < Animator_CtrlSkill.Count; i++)
            {
                if(Animator_CtrlSkill[i] != null && Animator_CtrlSkill[i].gameObject.activeSelf)
                {
                    Animator_CtrlSkill[i].SetTrigger("stop");
                }
            }
        }

        if (Animator_KillSkill.Count > 0)
        {
            for (int i = 0; i < Animator_KillSkill.Count; i++)
            {
                if (Animator_KillSkill[i] != null && Animator_KillSkill[i].gameObject.activeSelf)
                {
                    Animator_KillSkill[i].SetTrigger("stop");
                }
            }
        }

        if (PS_Effect_KillSkill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_KillSkill.Count; i++)
            {
                if(PS_Effect_KillSkill[i] != null)
                {
                    PS_Effect_KillSkill[i].gameObject.SetActive(false);

                    ParticleSystem.EmissionModule emission = PS_Effect_KillSkill[i].emission;

                    emission.enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Sends no triggers and changes no emission. Every assigned object is simply deactivated. A
    /// later play call reactivates only the entries it uses.
    /// </summary>
    public void DeathStopAllEffect()
    {
        // Cancelling the pending play keeps a delayed regular skill from appearing after death.
        StopCoroutine("WaitPlaySkillEffect");

        if (PS_Effect_Skill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_Skill.Count; i++)
            {
                if(PS_Effect_Skill[i] != null)
                {
                    PS_Effect_Skill[i].gameObject.SetActive(false);
                }
            }
        }

        if (Animator_Skill.Count > 0)
        {
            for (int i = 0; i < Animator_Skill.Count; i++)
            {
                if(Animator_Skill[i] != null)
                {
                    Animator_Skill[i].gameObject.SetActive(false);
                }
            }
        }

        if (PS_Effect_CtrlSkill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_CtrlSkill.Count; i++)
            {
                if(PS_Effect_CtrlSkill[i] != null)
                {
                    PS_Effect_CtrlSkill[i].gameObject.SetActive(false);
                }
            }
        }

        if (Animator_CtrlSkill.Count > 0)
        {
            for (int i = 0; i < Animator_CtrlSkill.Count; i++)
            {
                if(Animator_CtrlSkill[i] != null)
                {
                    Animator_CtrlSkill[i].gameObject.SetActive(false);
                }
            }
        }

        if (Animator_KillSkill.Count > 0)
        {
            for (int i = 0; i < Animator_KillSkill.Count; i++)
            {
                if(Animator_KillSkill[i] != null)
                {
                    Animator_KillSkill[i].gameObject.SetActive(false);
                }
            }
        }

        if (PS_Effect_KillSkill.Count > 0)
        {
            for (int i = 0; i < PS_Effect_KillSkill.Count; i++)
            {
                if(PS_Effect_KillSkill[i] != null)
                {
                    PS_Effect_KillSkill[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
