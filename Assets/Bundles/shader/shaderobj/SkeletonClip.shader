Shader "Spine/SkeletonClip" {}
